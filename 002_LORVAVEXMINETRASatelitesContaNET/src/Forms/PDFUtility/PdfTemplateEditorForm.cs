/*
 * Edits one PDF-reading template and stores it among all the templates in a configuration file.
 * Loading reads the whole template set, picks the entry whose Id matches TemplateId, and fills in
 * the name, the encoding, the mark position and a grid of fields bound to the working list
 * _Fields. Two capture modes share the PDF viewer: the ribbon's mark button arms a single click
 * that records one X coordinate, and a row's position button arms a drag that records a start X
 * and an end X for that row's field. Each mode copies the chosen PDF into a temporary folder and
 * shows it in the split container's second panel; after the capture it closes the file, deletes
 * the copy and collapses the panel. Saving checks the name, replaces or numbers the entry, and
 * writes the whole set back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Pdf;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;
using static LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility.CLS_PDFUtility;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility
{
    /// <summary>
    /// Form that builds the field layout of a PDF template. Its loading depends on TemplateId, and
    /// on Fields when the caller sets it, before the form is shown.
    /// </summary>
    public class PdfTemplateEditorForm : LORVAVEX.MINETRA.WinForms.eBookGeneralRibbonForm
    {        
        /// <summary>
        /// Arms the one-click capture of the mark X. It is set by the ribbon mark button and
        /// cleared by the first click that lands on a page.
        /// </summary>
        private bool AllowMouseClic = false;
        /// <summary>
        /// Arms the drag capture for CurrentField. It is set by the row position button and cleared
        /// on the next mouse-up over the viewer.
        /// </summary>
        private bool AllowMousePressed = false;
        /// <summary>
        /// True only while a document is open and the mouse maps to a point on one of its pages.
        /// MouseMove reads it to choose the cursor.
        /// </summary>
        private bool CursorIsOverPage
        {
            get
            {
                return this.PDFViewer.IsDocumentOpened && this.PDFViewer.GetDocumentPosition(this.PDFViewer.PointToClient(MousePosition), false) != null;
            }
        }

        /// <summary>
        /// PDF path. A value set before loading opens that file at load. Each capture replaces it
        /// with the path of the temporary copy, and that copy is the file deleted afterward.
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Row object whose StartPositionX and EndPositionX the drag writes into directly.
        /// </summary>
        private Field CurrentField { get; set; }
        /// <summary>
        /// Viewer cursor saved at load. MouseMove restores it whenever the mouse is off a page.
        /// </summary>
        Cursor currentCursor;
        /// <summary>
        /// Every format row, of all types. The format popup shows a filtered copy of it.
        /// </summary>
        DataTable dtFormats;

        /// <summary>
        /// Optional field list supplied by the caller. When it is null, LoadField builds the list
        /// from the book's template instead.
        /// </summary>
        public List<Field> Fields { get; set; }
        /// <summary>
        /// Working copy bound to the grid. Save stores this list, as it stands, in the template.
        /// </summary>
        private List<Field> _Fields { get; set; }

        public string BookName{ get; set; }

        /// <summary>
        /// Document points of the drag. Both must be non-null before Paint draws the rectangle.
        /// </summary>
        private PdfDocumentPosition startPosition;
        private PdfDocumentPosition endPosition;

        public int TemplateId { get; set; }
        /// <summary>
        /// Whole template set read from and written to the configuration file. TemplateInfo is one
        /// entry of it, or a new entry not yet added.
        /// </summary>
        TemplatesPDFInfo TemplatesPDF;
        TemplatePDFInfo TemplateInfo;
        /// <summary>
        /// Written by the click capture and the clear button, and read only by save.
        /// </summary>
        private float positionPDFX = -1;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.BarButtonItem SaveBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem PositionMarkBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.SplitContainerControl MainSplitContainerControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl FieldsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FieldsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnNamegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnTypeGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox TypeFieldsRepositoryItemComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn FormatGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit FormatRepositoryItemGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn PreviewgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EndPositionXGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox FieldFormatRepositoryItemComboBox;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraPdfViewer.PdfViewer PDFViewer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn BtnPositiongridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit PositionsXRepositoryItemButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn StartPositionXGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DeletePositionGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit DeletePositionRepositoryItemButtonEdit;
        private DevExpress.XtraEditors.TextEdit TemplateNameTextEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit EncodingsSearchLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ButtonEdit PositionXbuttonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        public PdfTemplateEditorForm()
        {
            InitializeComponent();            
        }
        /// <summary>
        /// Runs once per load while bEnableEvents is set. That flag is cleared during the load and
        /// set again at the end, so an exception leaves it false.
        /// </summary>
        private void PdfTemplateEditorForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;                    
                    // The book name is fixed here, before LoadField reads it, so a value set by
                    // the caller is overwritten.
                    BookName = "EstadosCuentaBanco";
                    LoadFormatFields();
                    LoadEncodings();

                    if (!string.IsNullOrWhiteSpace(FileName))
                    {
                       PDFViewer.LoadDocument(FileName);
                    }

                    currentCursor = this.PDFViewer.Cursor;
                    TemplatesPDF = LoadConfig<TemplatesPDFInfo>(FileNameConfigTemplate);

                    // A missing or empty configuration gives a new empty set and a new template.
                    // The same happens when TemplateId matches no entry, except that the set read
                    // from file is kept.
                    if (TemplatesPDF != null && TemplatesPDF.Templates.Count > 0)
                    {
                        TemplateInfo = TemplatesPDF.Templates.Find(x => x.Id == TemplateId);
                        if (TemplateInfo != null)
                        {
                            TemplateNameTextEdit.Text = TemplateInfo.TemplateName;
                            EncodingsSearchLookUpEdit.EditValue= TemplateInfo.Encoding;
                            // Only the text box shows the stored mark. positionPDFX stays -1, so
                            // saving without a new capture keeps the stored LeftPositionPDF.
                            PositionXbuttonEdit.Text = Convert.ToString(TemplateInfo.LeftPositionPDF);
                            EncodingsSearchLookUpEdit.EditValue = TemplateInfo.Encoding;
                            LoadField();
                            FieldsGridView.BestFitColumns();
                        }
                        else
                        {
                            // TemplateInfo is still null at this point, so LoadField overlays no
                            // saved fields.
                            LoadField();
                            TemplateInfo = new TemplatePDFInfo();
                        }
                    }
                    else
                    {
                        TemplatesPDF = new TemplatesPDFInfo();
                        LoadField();
                        TemplateInfo = new TemplatePDFInfo();
                    }

                    bEnableEvents = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("PdfTemplateEditorForm_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds the format list. Row 0 is the untyped "Sin Formato", then come date formats typed
        /// "FECHA", then currency formats typed "NUMERO", with Ids running on. For example, three
        /// date formats take Ids 1 to 3 and the first currency format gets Id 4.
        /// </summary>
        private void LoadFormatFields()
        {
            dtFormats = new DataTable();
            dtFormats.Columns.Add("Id", typeof(int));
            dtFormats.Columns.Add("Name", typeof(string));
            dtFormats.Columns.Add("Type", typeof(string));

            dtFormats.Rows.Add(new object[] { 0, "Sin Formato", "" });

            int id = 1;

            foreach (var item in FormatosFecha)
            {
                dtFormats.Rows.Add(new object[] { id, item, "FECHA" });
                id++;
            }

            foreach (var item in FormatosMoneda)
            {
                dtFormats.Rows.Add(new object[] { id, item, "NUMERO" });
                id++;
            }

            FormatRepositoryItemGridLookUpEdit.DataSource = dtFormats;
            FormatRepositoryItemGridLookUpEdit.DisplayMember = "Name";
            // The value member is Name, so a grid cell stores the format string itself, not its
            // Id.
            FormatRepositoryItemGridLookUpEdit.ValueMember = "Name";
        }

        private void PdfTemplateEditorForm_Resize(object sender, EventArgs e)
        {
            // Width is an int, so the division truncates. For example, a width of 1201 puts the
            // splitter at 600.
            this.MainSplitContainerControl.SplitterPosition = Convert.ToInt32(this.MainSplitContainerControl.Width / 2);
        }

        private void PositionMarkBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Arms the mark capture. The dialog's result is not checked; a cancelled dialog
                // leaves FileName empty and takes the message branch.
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "Archivo PDF (*.pdf)|*.pdf";
                open.RestoreDirectory = true;
                open.Title = "Seleccione el Estato de Cuenta (PDF)";
                open.ShowDialog();

                if (!string.IsNullOrWhiteSpace(open.FileName))
                {
                    if (!string.IsNullOrWhiteSpace(PDFViewer.DocumentFilePath))
                    {
                        PDFViewer.CloseDocument();
                    }

                    FileName = Path.Combine(Environment.CurrentDirectory, ResultsInfo.PathFileNameTmp, open.SafeFileName);
                    this.SetProgramMessage("Obteniendo archivo PDF...");
                    // The copy overwrites any earlier file of the same name in the temporary
                    // folder.
                    File.Copy(open.FileName, FileName, true);
                    
                    this.SetProgramMessage("Abriendo archivo PDF...");
                    PDFViewer.LoadDocument(FileName);
                    // Expanding the split container shows the viewer panel, which starts
                    // collapsed.
                    this.MainSplitContainerControl.Collapsed = false;
                    AllowMouseClic = true;
                }
                else
                {
                    MessageBox.Show("El Archivo PDF no ha sido cargado", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("PositionMarkBarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void SaveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A ribbon click leaves the grid's editor open: its value (a format just picked) is posted first.
                FieldsGridView.CloseEditor();
                if (string.IsNullOrWhiteSpace(TemplateNameTextEdit.Text))
                {
                    MessageBox.Show("Debe ingresar el nombre de la plantilla", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // A name is refused only when it belongs to another entry. An entry keeping its
                // own name passes, because its Id is excluded.
                if (TemplatesPDF.Templates.FindAll(x => x.TemplateName == TemplateNameTextEdit.Text && x.Id != TemplateInfo.Id).Count <=0)
                {
                    if (TemplateInfo.Id > 0)
                    {
                        // An existing entry is removed here and added back below, so after every
                        // save it sits last in the list.
                        TemplatesPDF.Templates.Remove(TemplateInfo);
                    }
                    else
                    {
                        // A new entry is numbered from the list size. For example, with three
                        // templates stored, the new one gets Id 4.
                        TemplateInfo.Id = TemplatesPDF.Templates.Count + 1;
                    }

                    // positionPDFX starts at -1 and the clear button sets it to 0. A captured X,
                    // or the 0 of a cleared position, replaces the stored LeftPositionPDF.
                    if (positionPDFX >= 0)
                    {
                        TemplateInfo.LeftPositionPDF = positionPDFX;
                    }

                    TemplateInfo.Encoding =Convert.ToString (EncodingsSearchLookUpEdit.EditValue);
                    TemplateInfo.TemplateName = TemplateNameTextEdit.Text;
                    // _Fields is the list bound to the grid, so every edit made in the grid is
                    // saved with the template.
                    TemplateInfo.Fields = _Fields;
                    TemplatesPDF.Templates.Add(TemplateInfo);
                    SaveConfig(FileNameConfigTemplate, TemplatesPDF);

                    MessageBox.Show("Guardado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("El nombre de la plantilla ya existe", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SaveBarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// A plain click on a button-edit cell, anywhere except its button, opens the editor and
        /// replays the click into it. One click then presses the button instead of only focusing
        /// the cell. Clicks with Shift or Ctrl are left to the grid so row multi-selection still
        /// works.
        /// </summary>
        private void FieldsGridView_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.Location);

                if (hitInfo.InRowCell)
                    if (hitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.CellButton)
                        if (hitInfo.Column.ColumnEdit is RepositoryItemButtonEdit)
                            if ((ModifierKeys & (Keys.Shift | Keys.Control)) == 0)
                            {
                                view.FocusedRowHandle = hitInfo.RowHandle;
                                view.FocusedColumn = hitInfo.Column;
                                view.ShowEditor();
                                DevExpress.XtraEditors.BaseEdit edit = view.ActiveEditor;
                                edit.SendMouse(edit.PointToClient(view.GridControl.PointToScreen(e.Location)), e.Button);
                                // Marking the event handled stops the grid's own mouse-down
                                // processing from also acting on this click.
                                DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                            }
                    
            }
            catch (Exception ex)
            {
                MessageBox.Show("FieldsGridView_MouseDown: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Arms the drag capture for the focused row. The same dialog and copy steps as the mark
        /// capture apply.
        /// </summary>
        private void PositionsXRepositoryItemButtonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "Archivo PDF (*.pdf)|*.pdf";
                open.RestoreDirectory = true;
                open.Title = "Seleccione el Estato de Cuenta (PDF)";                
                open.ShowDialog();

                if (!string.IsNullOrWhiteSpace(open.FileName))
                {
                    if (!string.IsNullOrWhiteSpace(PDFViewer.DocumentFilePath))
                    {
                        PDFViewer.CloseDocument();
                    }

                    // As for the mark, the PDF is copied into the temporary folder and opened from
                    // there: that copy is the file deleted once the span is captured.
                    FileName = Path.Combine(Environment.CurrentDirectory, ResultsInfo.PathFileNameTmp, open.SafeFileName);
                    File.Copy(open.FileName, FileName, true);
                    PDFViewer.LoadDocument(FileName);
                    // The row object is the element of _Fields itself, so the positions written
                    // later land in the list that gets saved.
                    CurrentField = (Field)FieldsGridView.GetRow(FieldsGridView.FocusedRowHandle);
                    this.MainSplitContainerControl.Collapsed = false;
                    AllowMousePressed = true;
                    // Clearing both points stops Paint from drawing a rectangle left over from an
                    // earlier drag.
                    startPosition = null;
                    endPosition = null;
                }
                else
                {
                    MessageBox.Show("El Archivo PDF no ha sido cargado", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                   
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("PositionsXRepositoryItemButtonEdit_Click: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Resets the focused row's span to 0 through the grid, so the cells update at once.
        /// </summary>
        private void DeletePositionRepositoryItemButtonEdit_Click(object sender, EventArgs e)
        {
            FieldsGridView.SetRowCellValue(FieldsGridView.FocusedRowHandle, "StartPositionX", 0);
            FieldsGridView.SetRowCellValue(FieldsGridView.FocusedRowHandle, "EndPositionX", 0);
        }

        /// <summary>
        /// Before the popup opens, the format list is limited to the rows whose Type equals the
        /// focused row's Type. No match gives an empty table with the same columns.
        /// </summary>
        private void FormatRepositoryItemGridLookUpEdit_BeforePopup(object sender, EventArgs e)
        {
            try
            {
                string Type = Convert.ToString(FieldsGridView.GetFocusedRowCellValue("Type"));

                // A Type that is not a FieldType name makes Enum.Parse throw. The empty catch then
                // leaves the popup's list unchanged.
                FieldType fieldType = (FieldType)Enum.Parse(typeof(FieldType), Type);
                    
                DevExpress.XtraEditors.GridLookUpEdit edit = (DevExpress.XtraEditors.GridLookUpEdit)sender;

                DataRow[] dataRow = dtFormats.Select("Type = '" + Type + "'");

                if (dataRow != null && dataRow.Length > 0)
                {
                    // The filtered table is set on the open editor's own properties, so the
                    // repository item keeps the full list.
                    edit.Properties.DataSource = dataRow.CopyToDataTable();
                }
                else
                {
                    edit.Properties.DataSource = dtFormats.Clone();
                }                
            }
            catch 
            {
            }          
        }

        /// <summary>
        /// Fills the Preview cell for any choice except "Sin Formato". Errors are swallowed, and
        /// the preview is then left as it was.
        /// </summary>
        private void FormatRepositoryItemGridLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.GridLookUpEdit Format = (DevExpress.XtraEditors.GridLookUpEdit)sender;

                if (Format.Text != "Sin Formato")
                {
                    string FormatText = Convert.ToString(FieldsGridView.GetFocusedRowCellValue("Format"));
                    string Type = Convert.ToString(FieldsGridView.GetFocusedRowCellValue("Type"));

                    // The preview formats fixed sample values, today's date or 100000.50, with the
                    // chosen format. Date formatting applies when Type is "FECHA", as FieldTypeData writes it.
                    string Value = Type == "FECHA" ? GetDateToFormat(DateTime.Now.ToString("yyyy-MM-dd"), Format.Text) : GetNumberToFormat(DateTime.Now.ToString("100000.50"), Format.Text);
                    FieldsGridView.SetFocusedRowCellValue("Preview", Value);
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// The clear button sets 0, not -1, so the next save writes 0 as the stored mark position.
        /// </summary>
        private void PositionXbuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            positionPDFX = 0;
            PositionXbuttonEdit.Text = string.Empty;
        }

        /// <summary>
        /// Handles the one armed click. It records the X of the clicked page point in document
        /// coordinates, shows it, disarms, and then removes and hides the PDF.
        /// </summary>
        private void PDFViewer_MouseClick(object sender, MouseEventArgs e)
        {
            if (AllowMouseClic)
            {
                PdfDocumentPosition Postion = PDFViewer.GetDocumentPosition(e.Location);
                // A click off every page has no position: the capture stays armed.
                if (Postion == null)
                    return;
                PDFViewer.GetClientPoint(Postion);
                positionPDFX = (float)Postion.Point.X;

                PositionXbuttonEdit.Text = positionPDFX.ToString();

                AllowMouseClic = false;


                if (!string.IsNullOrWhiteSpace(PDFViewer.DocumentFilePath))
                {
                    PDFViewer.CloseDocument();

                    // A failed delete, for instance of a file still in use, is ignored, and the
                    // copy stays in the folder.
                    try
                    {
                        File.Delete(FileName);
                    }
                    catch
                    {
                        
                    }
                }

                MessageBox.Show("Capturado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.MainSplitContainerControl.Collapsed = true;
            }
        }

        /// <summary>
        /// While the drag is armed, every move updates the end point and the field's EndPositionX,
        /// even before the button goes down. Invalidate then makes Paint redraw the rectangle.
        /// </summary>
        private void PDFViewer_MouseMove(object sender, MouseEventArgs e)
        {
            this.PDFViewer.Cursor = (currentCursor != null) && CursorIsOverPage ? Cursors.Cross : currentCursor;
            
            if (AllowMousePressed)
            {
                endPosition = PDFViewer.GetDocumentPosition(e.Location);
                if (endPosition != null)
                    CurrentField.EndPositionX = (float)endPosition.Point.X;
                PDFViewer.Invalidate();
            }
        }

        /// <summary>
        /// Paints the span as a half-transparent gray rectangle. Min and Max order the corners so
        /// any drag direction works. For example, a start at (200,50) and an end at (120,90) give
        /// the rectangle 120,50 to 200,90.
        /// </summary>
        private void PDFViewer_Paint(object sender, PaintEventArgs e)
        {
            if (AllowMousePressed)
            {
                if (startPosition != null && endPosition != null)
                {
                    Graphics graphic = e.Graphics;
                    PointF startPoint = PDFViewer.GetClientPoint(startPosition);
                    PointF endPoint = PDFViewer.GetClientPoint(endPosition);
                    using (var brush = new SolidBrush(Color.FromArgb(128, Color.Gray)))
                        graphic.FillRectangle(brush, RectangleF.FromLTRB(Math.Min(startPoint.X, endPoint.X), Math.Min(startPoint.Y, endPoint.Y), Math.Max(startPoint.X, endPoint.X),
                           Math.Max(startPoint.Y, endPoint.Y)));
                }
            }
        }

        /// <summary>
        /// Only the left button starts a span. Its press point gives StartPositionX and clears the
        /// previous end point.
        /// </summary>
        private void PDFViewer_MouseDown(object sender, MouseEventArgs e)
        {
            if (AllowMousePressed)
                if (e.Button == MouseButtons.Left)
                {
                    startPosition = PDFViewer.GetDocumentPosition(e.Location);
                    // A press off every page starts no span.
                    if (startPosition == null)
                        return;
                    CurrentField.StartPositionX = (float)startPosition.Point.X;
                    endPosition = null;
                    AllowMousePressed = true;
                    PDFViewer.Invalidate();
                }
        }

        /// <summary>
        /// A release of any button ends the armed drag. It disarms the capture, clears the viewer
        /// selection, and rereads the grid so the values written straight into CurrentField appear.
        /// </summary>
        private void PDFViewer_MouseUp(object sender, MouseEventArgs e)
        {
            if (AllowMousePressed)
            {
                AllowMousePressed = false;
                PDFViewer.ClearSelection();
                PDFViewer.Refresh();
                FieldsGridControl.RefreshDataSource();

                if (!string.IsNullOrWhiteSpace(PDFViewer.DocumentFilePath))
                {
                    PDFViewer.CloseDocument();

                    try
                    {
                        File.Delete(FileName);
                    }
                    catch
                    {

                    }
                }

                this.MainSplitContainerControl.Collapsed = true;
            }
        }              

        /// <summary>
        /// Fills _Fields. Without Fields, it builds one entry per field of the book's template,
        /// with empty format and preview. With Fields, it copies the name, type, format and preview
        /// of each one. Then, for a saved template, each of its fields marked Selected replaces the
        /// entry of the same name. Errors are rethrown with a prefix, for the load handler to show.
        /// </summary>
        private void LoadField()
        {
            try
            {
                if (Fields == null)
                {
                    if (!String.IsNullOrEmpty(BookName))
                    {
                        CLS_Book books = new CLS_Book();
                        CLS_Template template = new CLS_Template(books.GetBook(BookName).TemplateId);

                        _Fields = new List<Field>();

                        foreach (var item in template.Fields)
                        {
                            _Fields.Add(new Field() { Name = item.FieldName, Format = "", Preview = "", Selected = false });
                        }
                    }
                }
                else
                {
                    _Fields = new List<Field>();
                    foreach (var item in Fields)
                    {
                        _Fields.Add(new Field() { Name = item.Name, Type = item.Type, Format= item.Format, Preview = item.Preview });                        
                    }
                    
                    if (TemplateId > 0 && TemplateInfo != null)
                    {
                        // Only saved fields whose row checkbox was ticked are restored. Their
                        // positions and format come back with them.
                        foreach (var item in TemplateInfo.Fields.FindAll(x => x.Selected == true))
                        {
                            var findX = _Fields.FindIndex(x => x.Name == item.Name);
                            if (findX >= 0)
                            {
                                _Fields[findX] = item;
                            }
                        }
                    }
                }

                FieldsGridControl.DataSource = _Fields;
                // The type choices are appended to the combo box's items at every call.
                TypeFieldsRepositoryItemComboBox.Items.AddRange(FieldTypeData);
            }
            catch (Exception e)
            {
                throw new Exception("LoadField: " + e.Message);
            }
        }

        /// <summary>
        /// Fills the encoding picker with an "N/A" row and then every encoding the platform
        /// reports. The value member is the encoding name, and that name is what save stores.
        /// </summary>
        private void LoadEncodings()
        {
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.Columns.Add("Nombre", typeof(string));
                dataTable.Columns.Add("Descripcion", typeof(string));
                dataTable.Rows.Add(new object[] { "N/A", "No aplica"});
                foreach (var item in Encoding.GetEncodings())
                {
                    dataTable.Rows.Add(new object[] { item.Name, item.DisplayName });
                }

                EncodingsSearchLookUpEdit.Properties.DataSource = dataTable;
                EncodingsSearchLookUpEdit.Properties.DisplayMember = "Descripcion";
                EncodingsSearchLookUpEdit.Properties.ValueMember = "Nombre";
            }
            catch (Exception e)
            {
                throw new Exception("LoadCodificationText: " + e.Message);
            }
        }

        private void RibbonControl_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container, and with it the components registered in it, before the
        /// base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The viewer panel starts collapsed. The grid's check boxes are bound to
        /// Field.Selected, which LoadField reads. All the mouse, paint, click and popup handlers
        /// above are wired up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PdfTemplateEditorForm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.MainSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.PositionXbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.EncodingsSearchLookUpEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TemplateNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FieldsGridControl = new DevExpress.XtraGrid.GridControl();
            this.FieldsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColumnNamegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnTypeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TypeFieldsRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.FormatGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FormatRepositoryItemGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PreviewgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StartPositionXGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EndPositionXGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BtnPositiongridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PositionsXRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DeletePositionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DeletePositionRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.FieldFormatRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.PDFViewer = new DevExpress.XtraPdfViewer.PdfViewer();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SaveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PositionMarkBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitContainerControl)).BeginInit();
            this.MainSplitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PositionXbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncodingsSearchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemplateNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeFieldsRepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormatRepositoryItemGridLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PositionsXRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePositionRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldFormatRepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.SaveBarButtonItem,
            this.PositionMarkBarButtonItem});
            this.RibbonControl.MaxItemId = 13;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(800, 141);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl.Click += new System.EventHandler(this.RibbonControl_Click);
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Location = new System.Drawing.Point(0, 141);
            this.ClientPanel.Size = new System.Drawing.Size(800, 434);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            this.GeneralSmallImageCollection.Images.SetKeyName(0, "exit_24_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(1, "user_32.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(2, "win_32_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(3, "Help.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(4, "1412975925_Revert.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.MainSplitContainerControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(800, 434);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // MainSplitContainerControl
            // 
            this.MainSplitContainerControl.Collapsed = true;
            this.MainSplitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.MainSplitContainerControl.Location = new System.Drawing.Point(12, 12);
            this.MainSplitContainerControl.Name = "MainSplitContainerControl";
            this.MainSplitContainerControl.Panel1.Controls.Add(this.layoutControl2);
            this.MainSplitContainerControl.Panel1.Text = "Panel1";
            this.MainSplitContainerControl.Panel2.Controls.Add(this.layoutControl3);
            this.MainSplitContainerControl.Panel2.Text = "Panel2";
            this.MainSplitContainerControl.Size = new System.Drawing.Size(776, 410);
            this.MainSplitContainerControl.SplitterPosition = 127;
            this.MainSplitContainerControl.TabIndex = 6;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.PositionXbuttonEdit);
            this.layoutControl2.Controls.Add(this.EncodingsSearchLookUpEdit);
            this.layoutControl2.Controls.Add(this.TemplateNameTextEdit);
            this.layoutControl2.Controls.Add(this.FieldsGridControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(766, 410);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // PositionXbuttonEdit
            // 
            this.PositionXbuttonEdit.Location = new System.Drawing.Point(137, 60);
            this.PositionXbuttonEdit.MenuManager = this.RibbonControl;
            this.PositionXbuttonEdit.Name = "PositionXbuttonEdit";
            this.PositionXbuttonEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.PositionXbuttonEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.PositionXbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.PositionXbuttonEdit.Properties.ReadOnly = true;
            this.PositionXbuttonEdit.Size = new System.Drawing.Size(617, 20);
            this.PositionXbuttonEdit.StyleController = this.layoutControl2;
            this.PositionXbuttonEdit.TabIndex = 15;
            this.PositionXbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PositionXbuttonEdit_ButtonClick);
            // 
            // EncodingsSearchLookUpEdit
            // 
            this.EncodingsSearchLookUpEdit.Location = new System.Drawing.Point(137, 36);
            this.EncodingsSearchLookUpEdit.MenuManager = this.RibbonControl;
            this.EncodingsSearchLookUpEdit.Name = "EncodingsSearchLookUpEdit";
            this.EncodingsSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EncodingsSearchLookUpEdit.Properties.PopupView = this.gridView1;
            this.EncodingsSearchLookUpEdit.Size = new System.Drawing.Size(617, 20);
            this.EncodingsSearchLookUpEdit.StyleController = this.layoutControl2;
            this.EncodingsSearchLookUpEdit.TabIndex = 13;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // TemplateNameTextEdit
            // 
            this.TemplateNameTextEdit.Location = new System.Drawing.Point(137, 12);
            this.TemplateNameTextEdit.MenuManager = this.RibbonControl;
            this.TemplateNameTextEdit.Name = "TemplateNameTextEdit";
            this.TemplateNameTextEdit.Size = new System.Drawing.Size(617, 20);
            this.TemplateNameTextEdit.StyleController = this.layoutControl2;
            this.TemplateNameTextEdit.TabIndex = 7;
            // 
            // FieldsGridControl
            // 
            this.FieldsGridControl.Location = new System.Drawing.Point(12, 84);
            this.FieldsGridControl.MainView = this.FieldsGridView;
            this.FieldsGridControl.Name = "FieldsGridControl";
            this.FieldsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.TypeFieldsRepositoryItemComboBox,
            this.FieldFormatRepositoryItemComboBox,
            this.FormatRepositoryItemGridLookUpEdit,
            this.PositionsXRepositoryItemButtonEdit,
            this.DeletePositionRepositoryItemButtonEdit});
            this.FieldsGridControl.Size = new System.Drawing.Size(742, 314);
            this.FieldsGridControl.TabIndex = 6;
            this.FieldsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.FieldsGridView});
            // 
            // FieldsGridView
            // 
            this.FieldsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColumnNamegridColumn,
            this.ColumnTypeGridColumn,
            this.FormatGridColumn,
            this.PreviewgridColumn,
            this.StartPositionXGridColumn,
            this.EndPositionXGridColumn,
            this.BtnPositiongridColumn,
            this.DeletePositionGridColumn});
            this.FieldsGridView.GridControl = this.FieldsGridControl;
            this.FieldsGridView.Name = "FieldsGridView";
            this.FieldsGridView.OptionsSelection.CheckBoxSelectorField = "Selected";
            this.FieldsGridView.OptionsSelection.MultiSelect = true;
            this.FieldsGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.FieldsGridView.OptionsView.ColumnAutoWidth = false;
            this.FieldsGridView.OptionsView.ShowGroupPanel = false;
            this.FieldsGridView.OptionsView.ShowViewCaption = true;
            this.FieldsGridView.ViewCaption = "Campos de Búsqueda";
            this.FieldsGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FieldsGridView_MouseDown);
            // 
            // ColumnNamegridColumn
            // 
            this.ColumnNamegridColumn.Caption = "Columna";
            this.ColumnNamegridColumn.FieldName = "Name";
            this.ColumnNamegridColumn.Name = "ColumnNamegridColumn";
            this.ColumnNamegridColumn.OptionsColumn.AllowEdit = false;
            this.ColumnNamegridColumn.OptionsColumn.ReadOnly = true;
            this.ColumnNamegridColumn.Visible = true;
            this.ColumnNamegridColumn.VisibleIndex = 1;
            // 
            // ColumnTypeGridColumn
            // 
            this.ColumnTypeGridColumn.Caption = "Tipo";
            this.ColumnTypeGridColumn.ColumnEdit = this.TypeFieldsRepositoryItemComboBox;
            this.ColumnTypeGridColumn.FieldName = "Type";
            this.ColumnTypeGridColumn.Name = "ColumnTypeGridColumn";
            this.ColumnTypeGridColumn.Visible = true;
            this.ColumnTypeGridColumn.VisibleIndex = 2;
            // 
            // TypeFieldsRepositoryItemComboBox
            // 
            this.TypeFieldsRepositoryItemComboBox.AutoHeight = false;
            this.TypeFieldsRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TypeFieldsRepositoryItemComboBox.Name = "TypeFieldsRepositoryItemComboBox";
            // 
            // FormatGridColumn
            // 
            this.FormatGridColumn.Caption = "Formato";
            this.FormatGridColumn.ColumnEdit = this.FormatRepositoryItemGridLookUpEdit;
            this.FormatGridColumn.FieldName = "Format";
            this.FormatGridColumn.Name = "FormatGridColumn";
            this.FormatGridColumn.Visible = true;
            this.FormatGridColumn.VisibleIndex = 3;
            // 
            // FormatRepositoryItemGridLookUpEdit
            // 
            this.FormatRepositoryItemGridLookUpEdit.AutoHeight = false;
            this.FormatRepositoryItemGridLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FormatRepositoryItemGridLookUpEdit.Name = "FormatRepositoryItemGridLookUpEdit";
            this.FormatRepositoryItemGridLookUpEdit.PopupView = this.gridView2;
            this.FormatRepositoryItemGridLookUpEdit.ShowFooter = false;
            this.FormatRepositoryItemGridLookUpEdit.BeforePopup += new System.EventHandler(this.FormatRepositoryItemGridLookUpEdit_BeforePopup);
            this.FormatRepositoryItemGridLookUpEdit.EditValueChanged += new System.EventHandler(this.FormatRepositoryItemGridLookUpEdit_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // PreviewgridColumn
            // 
            this.PreviewgridColumn.Caption = "Vista Preliminar";
            this.PreviewgridColumn.FieldName = "Preview";
            this.PreviewgridColumn.Name = "PreviewgridColumn";
            this.PreviewgridColumn.OptionsColumn.AllowEdit = false;
            this.PreviewgridColumn.OptionsColumn.ReadOnly = true;
            this.PreviewgridColumn.Visible = true;
            this.PreviewgridColumn.VisibleIndex = 4;
            // 
            // StartPositionXGridColumn
            // 
            this.StartPositionXGridColumn.Caption = "Posicion de Inicio";
            this.StartPositionXGridColumn.FieldName = "StartPositionX";
            this.StartPositionXGridColumn.Name = "StartPositionXGridColumn";
            this.StartPositionXGridColumn.Visible = true;
            this.StartPositionXGridColumn.VisibleIndex = 5;
            // 
            // EndPositionXGridColumn
            // 
            this.EndPositionXGridColumn.Caption = "Posición Final ";
            this.EndPositionXGridColumn.FieldName = "EndPositionX";
            this.EndPositionXGridColumn.Name = "EndPositionXGridColumn";
            this.EndPositionXGridColumn.Visible = true;
            this.EndPositionXGridColumn.VisibleIndex = 6;
            // 
            // BtnPositiongridColumn
            // 
            this.BtnPositiongridColumn.Caption = "Configurar Posición";
            this.BtnPositiongridColumn.ColumnEdit = this.PositionsXRepositoryItemButtonEdit;
            this.BtnPositiongridColumn.Name = "BtnPositiongridColumn";
            this.BtnPositiongridColumn.Visible = true;
            this.BtnPositiongridColumn.VisibleIndex = 7;
            // 
            // PositionsXRepositoryItemButtonEdit
            // 
            this.PositionsXRepositoryItemButtonEdit.AutoHeight = false;
            this.PositionsXRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.PositionsXRepositoryItemButtonEdit.Name = "PositionsXRepositoryItemButtonEdit";
            this.PositionsXRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.PositionsXRepositoryItemButtonEdit.Click += new System.EventHandler(this.PositionsXRepositoryItemButtonEdit_Click);
            // 
            // DeletePositionGridColumn
            // 
            this.DeletePositionGridColumn.Caption = "Eliminar Posición";
            this.DeletePositionGridColumn.ColumnEdit = this.DeletePositionRepositoryItemButtonEdit;
            this.DeletePositionGridColumn.Name = "DeletePositionGridColumn";
            this.DeletePositionGridColumn.OptionsEditForm.Caption = "Eliminar Posición";
            this.DeletePositionGridColumn.Visible = true;
            this.DeletePositionGridColumn.VisibleIndex = 8;
            // 
            // DeletePositionRepositoryItemButtonEdit
            // 
            this.DeletePositionRepositoryItemButtonEdit.AutoHeight = false;
            this.DeletePositionRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Eliminar Posición", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.DeletePositionRepositoryItemButtonEdit.Name = "DeletePositionRepositoryItemButtonEdit";
            this.DeletePositionRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.DeletePositionRepositoryItemButtonEdit.Click += new System.EventHandler(this.DeletePositionRepositoryItemButtonEdit_Click);
            // 
            // FieldFormatRepositoryItemComboBox
            // 
            this.FieldFormatRepositoryItemComboBox.AutoHeight = false;
            this.FieldFormatRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FieldFormatRepositoryItemComboBox.Name = "FieldFormatRepositoryItemComboBox";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(766, 410);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.FieldsGridControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(746, 318);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.EncodingsSearchLookUpEdit;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(746, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(746, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(746, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Codificación del PDF:  ";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem8.Control = this.TemplateNameTextEdit;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(746, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(746, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(746, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Nombre de la Plantilla:  ";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.PositionXbuttonEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(746, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(746, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(746, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Posición de Marca en PDF";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.PDFViewer);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(0, 0);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // PDFViewer
            // 
            this.PDFViewer.Location = new System.Drawing.Point(12, 12);
            this.PDFViewer.Name = "PDFViewer";
            this.PDFViewer.Size = new System.Drawing.Size(1, 1);
            this.PDFViewer.TabIndex = 4;
            this.PDFViewer.Paint += new System.Windows.Forms.PaintEventHandler(this.PDFViewer_Paint);
            this.PDFViewer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PDFViewer_MouseClick);
            this.PDFViewer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PDFViewer_MouseDown);
            this.PDFViewer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PDFViewer_MouseMove);
            this.PDFViewer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PDFViewer_MouseUp);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(25, 25);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.PDFViewer;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(5, 5);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(800, 434);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.MainSplitContainerControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(780, 414);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "General";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.SaveBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "General";
            // 
            // SaveBarButtonItem
            // 
            this.SaveBarButtonItem.Caption = "Guardar";
            this.SaveBarButtonItem.Id = 9;
            this.SaveBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("SaveBarButtonItem.ImageOptions.Image")));
            this.SaveBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("SaveBarButtonItem.ImageOptions.LargeImage")));
            this.SaveBarButtonItem.Name = "SaveBarButtonItem";
            this.SaveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveBarButtonItem_ItemClick);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.PositionMarkBarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Configuraciones";
            // 
            // PositionMarkBarButtonItem
            // 
            this.PositionMarkBarButtonItem.Caption = " Posición de Marca";
            this.PositionMarkBarButtonItem.Id = 10;
            this.PositionMarkBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("PositionMarkBarButtonItem.ImageOptions.SvgImage")));
            this.PositionMarkBarButtonItem.Name = "PositionMarkBarButtonItem";
            this.PositionMarkBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PositionMarkBarButtonItem_ItemClick);
            // 
            // PdfTemplateEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 599);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("PdfTemplateEditorForm.IconOptions.Icon")));
            this.Name = "PdfTemplateEditorForm";
            this.Text = "PdfTemplateEditorForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PdfTemplateEditorForm_Load);
            this.Resize += new System.EventHandler(this.PdfTemplateEditorForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitContainerControl)).EndInit();
            this.MainSplitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PositionXbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncodingsSearchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemplateNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeFieldsRepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormatRepositoryItemGridLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PositionsXRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePositionRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldFormatRepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
