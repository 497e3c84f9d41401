/*
 * Lets the user define a marking style for PDF output, shown live on a sample row panel. A mark
 * has a font, size, text colour, highlight and bold, italic, underline and strikeout toggles; a
 * row has a background and an underline colour. On load it reads the stored marking configuration
 * list, and when MarkId names an existing entry, LoadConfig copies that entry into the editors.
 * Style editor changes and toggles lead to SetStyle, which rebuilds the font and repaints the
 * preview from the current editor values and the four flag fields. Saving packs those values into
 * a MarkStyle and a RowStyle, replaces or appends the entry in the list, saves an image of the
 * sample row as a PNG and writes the whole list back. A separate path loads the PDF named by
 * FileName beside the editors so that one click records a horizontal position.
 */
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using LORVAVEX.MINETRA.WinForms;
using RowStyle = LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility.RowStyle;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility
{
    /// <summary>
    /// The form's state lives in the four style flags, the two FontStyle fields and positionPDFX.
    /// The caller sets MarkId, and FileName for position capture, before the form loads. After a
    /// save, MarkingConfigurationInfo holds the entry that was written.
    /// </summary>
    public class PdfMarkingStyleForm : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Configuración de Marca
        /// </summary>
        public CLS_MarkingConfiguration_Info MarkingConfigurationInfo { get; set; }
        /// <summary>
        /// Reprecenta el nombre el archivo PDF
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Contador de Id de Configuración
        /// </summary>
        public int MarkId { get; set; }

        /// <summary>
        /// Configuraciones de Marcador
        /// </summary>
        private CLS_MarkingConfiguration MarkingConfigurations;

        /// <summary>
        /// Negrita
        /// </summary>
        bool bold;
        /// <summary>
        /// Cursiva
        /// </summary>
        bool italik;
        /// <summary>
        /// Tachado
        /// </summary>
        bool strikeout;
        /// <summary>
        /// Subrayado
        /// </summary>
        bool underline;
        /// <summary>
        /// Subrayado
        /// </summary>
        bool rowUnderline;
        /// <summary>
        /// Es Requerida la seleción de la posición.
        /// </summary>
        bool PositionRequired { get; set; }

        /// <summary>
        /// Set to true when position capture starts and cleared once a click on the PDF has been
        /// captured; it starts false.
        /// </summary>
        bool AllowMouseClic = false;
        /// <summary>
        /// Fuente
        /// </summary>
        Font fontText;
        /// <summary>
        /// Estilo
        /// </summary>
        FontStyle fontStyle;
        /// <summary>
        /// Estilo
        /// </summary>
        FontStyle rowFontStyle;
        /// <summary>
        /// Posición en X
        /// </summary>
        float positionPDFX = -1;

        /// <summary>
        /// Rellenar Campos
        /// </summary>
        public List<CLS_PDFUtility.Field> Fields { get; set; }

        /// <summary>
        /// Holds the form's components so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ColorPickEdit HighlightcolorPickEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ColorPickEdit TextcolorPickEdit;
        private DevExpress.XtraEditors.SpinEdit fontSizeSpinEdit;
        private DevExpress.XtraEditors.SimpleButton BoldSimpleButton;
        private DevExpress.XtraEditors.SimpleButton UnderlineSimpleButton;
        private DevExpress.XtraEditors.SimpleButton StrikeThroughsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ItalikSimpleButton;
        private DevExpress.XtraBars.BarButtonItem SaveBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        /// <summary>
        /// Sample text inside RowPanel; SetStyle gives it the mark's font, its text colour and the
        /// highlight as back colour, so all of these appear in the saved image.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl TextExamplelabelControl;
        private DevExpress.XtraEditors.ColorPickEdit BackgroundcolorPickEdit;
        /// <summary>
        /// The sample row: its back colour is the row background, and its left 200 pixels are saved
        /// as the template image.
        /// </summary>
        private Panel RowPanel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Label label2;
        private Label label1;
        private DevExpress.XtraEditors.ColorPickEdit RowUnderlineColorPickEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.FontEdit fontFamilyfontEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraBars.BarButtonItem ConfigPositionBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Shows the PDF in the second split panel during position capture; its click handler
        /// converts the click to page coordinates.
        /// </summary>
        private DevExpress.XtraPdfViewer.PdfViewer FilePDFViewer;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Gets the same font and colours as the sample row on every SetStyle call, although its
        /// layout item is set never to show.
        /// </summary>
        private LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.UserControls.PreviewUserControl TextPreviewUserControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit NameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;

        /// <summary>
        /// PDFMarker
        /// </summary>
        public PdfMarkingStyleForm()
        {
            // Builds the controls and wires the event handlers; nothing is read from storage until
            // the Load event.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form is shown. The stored configuration list must be in memory before
        /// LoadConfig searches it for MarkId, so the order here matters. Any failure is shown as a
        /// message and leaves the form with its initial values.
        /// </summary>
        private void xCNC220010_Load(object sender, EventArgs e)
        {
            try
            {
                MarkingConfigurations = CLS_PDFUtility.LoadConfig<CLS_MarkingConfiguration>(CLS_MarkingConfiguration.FileNameConfig);
                // When LoadConfig gives back null, an empty configuration takes its place so that
                // later Find and Add calls have a list to work on.
                if (MarkingConfigurations == null)
                    MarkingConfigurations = new CLS_MarkingConfiguration();

                FormNameBarStaticItem.Caption = Name;
                fontStyle = FontStyle.Regular;
                fontFamilyfontEdit.EditValue = "Arial";
                // Convert.ToInt32 rounds the spin value to the nearest whole size, with halves
                // going to the even neighbour, so 12.5 gives 12.
                fontText = new Font(new FontFamily("Arial"), Convert.ToInt32(fontSizeSpinEdit.EditValue), fontStyle);
                TextExamplelabelControl.Font = fontText;
                // Splits the space evenly; for example, a width of 802 puts the splitter at 401.
                // The Resize handler repeats this.
                splitContainerControl1.SplitterPosition = Convert.ToInt32(splitContainerControl1.Width / 2);
                // Runs last, so a loaded entry overrides the Arial default set above.
                LoadConfig();
            }
            catch (Exception ex) { MessageBox.Show("xCNC220010_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        private void HighlightcolorPickEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Color.Empty, the editor's starting value, has an ARGB of zero, so an unset highlight
            // does not trigger a restyle.
            if (HighlightcolorPickEdit.Color.ToArgb() != 0)
                SetStyle();
        }

        private void BackgroundcolorPickEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (BackgroundcolorPickEdit.Color.ToArgb() != 0)
                SetStyle();
        }

        private void TextcolorPickEdit_EditValueChanged(object sender, EventArgs e)
        {
            SetStyle();
        }

        private void fontFamilyfontEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetStyle();
        }

        private void fontSizeSpinEdit_EditValueChanged(object sender, EventArgs e)
        {

            SetStyle();
        }

        /// <summary>
        /// Each style button only flips its flag, and SetStyle turns the four flags into one
        /// FontStyle, so pressing a button twice returns to the previous style.
        /// </summary>
        private void UnderlineSimpleButton_Click(object sender, EventArgs e)
        {
            underline = !underline;
            SetStyle();
        }

        private void StrikeThroughsimpleButton_Click(object sender, EventArgs e)
        {
            strikeout = !strikeout;
            SetStyle();
        }

        private void BoldSimpleButton_Click(object sender, EventArgs e)
        {
            bold = !bold;
            SetStyle();
        }

        private void ItalikSimpleButton_Click(object sender, EventArgs e)
        {
            italik = !italik;
            SetStyle();
        }

        private void RowUnderlineColorPickEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A picked underline colour gives the row the Underline style, which LoadConfig needs
            // to restore the colour.
            rowFontStyle |= FontStyle.Underline;
            SetStyle();
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Records the click as a horizontal position in PDF page coordinates, which Save stores as
        /// LeftPositionPDF. Only X is kept; the page number and Y are only written to the console.
        /// </summary>
        private void FilePDFViewer_MouseClick(object sender, MouseEventArgs e)
        {
            DevExpress.Pdf.PdfDocumentPosition pdfPosition = FilePDFViewer.GetDocumentPosition(e.Location);
            // A click off every page has no position and captures nothing.
            if (pdfPosition == null)
                return;
            // Client coordinates are taken only for the console output below.
            var docPosition = FilePDFViewer.GetClientPoint(pdfPosition);
            positionPDFX = (float)pdfPosition.Point.X;
            Console.WriteLine("Pagina:" + pdfPosition.PageNumber);
            Console.WriteLine("X:" + pdfPosition.Point.X);
            Console.WriteLine("Y:" + pdfPosition.Point.Y);
            Console.WriteLine("X:" + docPosition.X);
            Console.WriteLine("Y:" + docPosition.Y);
            FilePDFViewer.Cursor = Cursors.Default;
            AllowMouseClic = false;
            MessageBox.Show("Capturado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Collapsing the split hides the PDF panel again and gives the editors the full width.
            splitContainerControl1.Collapsed = true;
        }

        /// <summary>
        /// Starts position capture. It needs FileName to be set, then loads that PDF into the
        /// viewer, shows the viewer panel and switches to a cross cursor until a click is captured.
        /// The ribbon group holding this button is hidden in InitializeComponent.
        /// </summary>
        private void ConfigPositionBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(FileName))
                {
                    MessageBox.Show("El Archivo PDF no ha sido cargado", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                FilePDFViewer.LoadDocument(FileName);
                splitContainerControl1.Collapsed = false;
                AllowMouseClic = true;
                FilePDFViewer.Cursor = Cursors.Cross;
            }
            catch (Exception ex) { MessageBox.Show("ConfigPositionBarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Keeps the splitter centred whenever the form is resized, as the Load handler does.
        /// </summary>
        private void xCNC220010_Resize(object sender, EventArgs e)
        {
            splitContainerControl1.SplitterPosition = Convert.ToInt32(splitContainerControl1.Width / 2);
        }

        private void RowUnderlineSimpleButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves only when a template name is given and the prompt is confirmed. A MarkId above
        /// zero replaces the entry with that Id in place and keeps its Id; otherwise a new entry is
        /// appended. The image capture and the file write happen only after the list has been
        /// updated.
        /// </summary>
        private void SaveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(NameTextEdit.Text))
                {
                    MessageBox.Show("Ingrese el nombre la plantilla", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //Guardar la configuración
                if (MessageBox.Show("¿Desea guardar la configuración?", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // The highlight colour is stored as the mark's BackgroundColor. TextStyle is
                    // the combined FontStyle last built by SetStyle, and LeftPositionPDF stays -1
                    // if no position was captured.
                    MarkStyle Bookmark = new MarkStyle
                    {
                        BackgroundColor = HighlightcolorPickEdit.Color.ToArgb(),
                        TextColor = TextcolorPickEdit.Color.ToArgb(),
                        TextFont = fontFamilyfontEdit.Text,
                        TextSize = Convert.ToInt32(fontSizeSpinEdit.EditValue),
                        TextStyle = fontStyle,
                        LeftPositionPDF = positionPDFX
                    };

                    // rowFontStyle has Underline once an underline colour was picked or loaded;
                    // otherwise the row style is saved as its default value.
                    RowStyle Row = new RowStyle
                    {
                        BackgroundColor = BackgroundcolorPickEdit.Color.ToArgb(),
                        TextStyle = rowFontStyle,
                        ColorLine = RowUnderlineColorPickEdit.Color.ToArgb()
                    };

                    // When editing, the loaded entry is updated and put back at the index of its
                    // Id; the form's own Name is also set to the template name.
                    if (MarkId > 0)
                    {
                        var indexSearch = MarkingConfigurations.Configurations.FindIndex(x => x.Id == MarkId);
                        MarkingConfigurationInfo.Name = this.Name = NameTextEdit.Text;
                        MarkingConfigurationInfo.Row = Row;
                        MarkingConfigurationInfo.Mark = Bookmark;
                        MarkingConfigurations.Configurations[indexSearch] = MarkingConfigurationInfo;
                    }
                    else
                    {
                        MarkingConfigurationInfo = new CLS_MarkingConfiguration_Info
                        {
                            Name = NameTextEdit.Text,
                            Mark = Bookmark,
                            Row = Row
                        };
                        // MarkId is never above zero on this branch, so the new Id is the list
                        // size before adding plus one; for example, three stored entries give Id
                        // 4.
                        MarkingConfigurationInfo.Id = MarkId <= 0 ? MarkingConfigurations.Configurations.Count + 1 : MarkId;
                        MarkingConfigurations.Configurations.Add(MarkingConfigurationInfo);
                    }


                    // The image path is the images directory plus the template name and .png; for
                    // example, a template named Rojo gets Rojo.png in that directory.
                    MarkingConfigurationInfo.Imagen = Path.Combine(CLS_MarkingConfiguration.DirectoryNameImages, MarkingConfigurationInfo.Name + ".png");
                    // Captures 200 pixels of width and, because the height passed is 0, the
                    // panel's full height. A capture error is shown but does not stop the save
                    // below.
                    CaptureControl(MarkingConfigurationInfo.Imagen, RowPanel, 200, 0);
                    CLS_PDFUtility.SaveConfig<CLS_MarkingConfiguration>(CLS_MarkingConfiguration.FileNameConfig, MarkingConfigurations);
                    MessageBox.Show("Guardado Correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
            }
            catch (Exception ex) { MessageBox.Show("SaveBarButtonItem_ItemClick: " + ex.Message); }
        }

        /// <summary>
        /// Renders a control into a bitmap and saves it to FileName; a width or height of 0 or less
        /// falls back to the control's own size. Errors are shown in a message and not rethrown, so
        /// the caller carries on.
        /// </summary>
        private void CaptureControl(string FileName, Control _controlCapture, int width = 0, int height = 0)
        {
            try
            {
                width = width > 0 ? width : _controlCapture.Width;
                height = height > 0 ? height : _controlCapture.Height;
                Bitmap bitmap = new Bitmap(width, height);
                Rectangle drawRectangle = new Rectangle(0, 0, width, height);
                // DrawToBitmap paints the control together with its child controls as they
                // currently look, so the sample label is included.
                _controlCapture.DrawToBitmap(bitmap, drawRectangle);
                bitmap.Save(FileName);
            }
            catch (Exception ex) { MessageBox.Show("CaptureControl: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Aplicar Estilo de Fuente
        /// </summary>
        public void GetFontStyle()
        {
            try
            {
                // Starts again from Regular so that a cleared flag really drops its bit; for
                // example, bold plus underline give Bold | Underline, which is 1 | 4 = 5.
                fontStyle = FontStyle.Regular;
                if (bold)
                {
                    fontStyle |= FontStyle.Bold;
                }
                if (italik)
                {
                    fontStyle |= FontStyle.Italic;
                }
                if (strikeout)
                {
                    fontStyle |= FontStyle.Strikeout;
                }
                if (underline)
                {
                    fontStyle |= FontStyle.Underline;
                }

                // Unlike SetStyle, this keeps the font in fontText and updates only the sample
                // label. An unknown family name makes FontFamily throw, and the error is rethrown
                // with the method name in front.
                fontText = new Font(new FontFamily(fontFamilyfontEdit.Text), Convert.ToInt32(fontSizeSpinEdit.EditValue), fontStyle);
                TextExamplelabelControl.Font = fontText;
            }
            catch (Exception ex) { throw new Exception("GetFontStyle: " + ex.Message); }
        }

        /// <summary>
        /// Aplicar Estilo de Fuente
        /// </summary>
        public void SetStyle()
        {
            // Applies every editor value to the sample row and the preview. Any exception is
            // swallowed, so when a step fails, for example on an unknown font family, that step
            // and all later ones are left unapplied.
            try
            {
                fontStyle = FontStyle.Regular;
                if (bold)
                {
                    fontStyle |= FontStyle.Bold;
                }
                if (italik)
                {
                    fontStyle |= FontStyle.Italic;
                }
                if (strikeout)
                {
                    fontStyle |= FontStyle.Strikeout;
                }
                if (underline)
                {
                    fontStyle |= FontStyle.Underline;
                }

                // A new Font is created for each target from the family text and the rounded size.
                TextPreviewUserControl.FontText = new Font(new FontFamily(fontFamilyfontEdit.Text), Convert.ToInt32(fontSizeSpinEdit.EditValue), fontStyle);
                TextExamplelabelControl.Font = new Font(new FontFamily(fontFamilyfontEdit.Text), Convert.ToInt32(fontSizeSpinEdit.EditValue), fontStyle);



                // An ARGB of zero (Color.Empty) means no highlight was chosen, so the label keeps
                // its current back colour.
                if (HighlightcolorPickEdit.Color.ToArgb() != 0)
                {
                    var color = HighlightcolorPickEdit.Color;
                    // Opaque choices are softened to alpha 120 of 255, so red 255,0,0 becomes
                    // 120,255,0,0; transparent and white are kept as they are.
                    if (HighlightcolorPickEdit.Color.ToArgb() != Color.Transparent.ToArgb())
                        if (HighlightcolorPickEdit.Color.ToArgb() != Color.White.ToArgb())
                            color = Color.FromArgb(120, HighlightcolorPickEdit.Color);

                    TextPreviewUserControl.Highlightcolor = color;
                    TextExamplelabelControl.BackColor = color;

                }
                // The row background follows the same rule and is applied to the preview and to
                // the whole sample row panel.
                if (BackgroundcolorPickEdit.Color.ToArgb() != 0)
                {
                    var color = BackgroundcolorPickEdit.Color;
                    if (BackgroundcolorPickEdit.Color.ToArgb() != Color.Transparent.ToArgb())
                        if (BackgroundcolorPickEdit.Color.ToArgb() != Color.White.ToArgb())
                            color = Color.FromArgb(120, BackgroundcolorPickEdit.Color);
                    TextPreviewUserControl.Backgroundcolor = color;
                    RowPanel.BackColor = color;

                }

                if (TextcolorPickEdit.Color.ToArgb() != 0)
                {
                    TextExamplelabelControl.ForeColor = TextcolorPickEdit.Color;
                    TextPreviewUserControl.TextColor = TextcolorPickEdit.Color;
                }


                // A real underline colour (not empty, transparent or white) draws a 1-pixel solid
                // bottom border on the row panel in that colour and ends the method here.
                if (RowUnderlineColorPickEdit.Color.ToArgb() != 0)
                {
                    if (RowUnderlineColorPickEdit.Color.ToArgb() != Color.Transparent.ToArgb())
                        if (RowUnderlineColorPickEdit.Color.ToArgb() != Color.White.ToArgb())
                        {
                            TextPreviewUserControl.RowColorUnderline = RowUnderlineColorPickEdit.Color;
                            RowPanel.Padding = new Padding(0, 0, 0, 0);
                            // The border is painted through CreateGraphics rather than in a Paint
                            // handler, so it lasts only until the panel next repaints.
                            ControlPaint.DrawBorder(RowPanel.CreateGraphics(), RowPanel.DisplayRectangle,
                                                 Color.Transparent, 0, ButtonBorderStyle.None,
                                                 Color.Transparent, 0, ButtonBorderStyle.None,
                                                 Color.Transparent, 0, ButtonBorderStyle.None,
                                                 RowUnderlineColorPickEdit.Color, 1, ButtonBorderStyle.Solid);
                            return;
                        }
                }

                // Otherwise the bottom border is drawn in the row background colour, with the
                // panel's border style switched on and back off. The starting underline colour,
                // white with alpha 0, has the same ARGB as Transparent, so a new form takes this
                // path.
                TextPreviewUserControl.RowColorUnderline = RowUnderlineColorPickEdit.Color;
                RowPanel.BorderStyle = BorderStyle.FixedSingle;
                ControlPaint.DrawBorder(RowPanel.CreateGraphics(), RowPanel.DisplayRectangle,
                                                Color.Transparent, 0, ButtonBorderStyle.None,
                                                Color.Transparent, 0, ButtonBorderStyle.None,
                                                Color.Transparent, 0, ButtonBorderStyle.None,
                                                BackgroundcolorPickEdit.Color, 1, ButtonBorderStyle.Solid);

                RowPanel.BorderStyle = BorderStyle.None;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Cargar configuración.
        /// </summary>
        private void LoadConfig()
        {
            // Loads only the entry whose Id equals MarkId; with MarkId 0 or no match, the editors
            // keep their defaults. Errors are swallowed, so a failure partway through leaves the
            // earlier editors filled.
            try
            {
                //Cargar Datos
                if (MarkId > 0)
                {
                    MarkingConfigurationInfo = MarkingConfigurations.Configurations.Find(x => x.Id == MarkId);
                    if (MarkingConfigurationInfo != null)
                    {
                        NameTextEdit.Text = MarkingConfigurationInfo.Name;
                        // Zero colours are treated as unset and leave the initial colour in place.
                        if (MarkingConfigurationInfo.Mark.TextColor != 0)
                            TextcolorPickEdit.Color = Color.FromArgb(MarkingConfigurationInfo.Mark.TextColor);

                        if (MarkingConfigurationInfo.Mark.BackgroundColor != 0)
                            HighlightcolorPickEdit.Color = Color.FromArgb(MarkingConfigurationInfo.Mark.BackgroundColor);

                        fontFamilyfontEdit.EditValue = MarkingConfigurationInfo.Mark.TextFont;
                        fontSizeSpinEdit.EditValue = MarkingConfigurationInfo.Mark.TextSize;
                        positionPDFX = MarkingConfigurationInfo.Mark.LeftPositionPDF;

                        // Flags are only set here, never cleared, since the form starts with all
                        // four false.
                        if (MarkingConfigurationInfo.Mark.TextStyle.HasFlag(FontStyle.Bold))
                            bold = true;

                        if (MarkingConfigurationInfo.Mark.TextStyle.HasFlag(FontStyle.Italic))
                            italik = true;

                        if (MarkingConfigurationInfo.Mark.TextStyle.HasFlag(FontStyle.Strikeout))
                            strikeout = true;

                        if (MarkingConfigurationInfo.Mark.TextStyle.HasFlag(FontStyle.Underline))
                            underline = true;

                        if (MarkingConfigurationInfo.Row.BackgroundColor != 0)
                            BackgroundcolorPickEdit.Color = Color.FromArgb(MarkingConfigurationInfo.Row.BackgroundColor);

                        // The row style and underline colour are restored only when the stored row
                        // style carries Underline, which matches the rule applied when the colour
                        // is picked.
                        if (MarkingConfigurationInfo.Row.TextStyle.HasFlag(FontStyle.Underline))
                        {
                            rowFontStyle = MarkingConfigurationInfo.Row.TextStyle;
                            if (MarkingConfigurationInfo.Row.ColorLine != 0)
                                RowUnderlineColorPickEdit.Color = Color.FromArgb(MarkingConfigurationInfo.Row.ColorLine);
                        }

                        // The toggle flags raise no event, so this final call rebuilds the font
                        // and repaints the sample with all the loaded values.
                        SetStyle();
                    }

                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Releases the components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The split starts collapsed with the PDF viewer panel hidden, and the font size is
        /// limited to 5–100, starting at 12. The Tools ribbon group and the preview user control's
        /// layout item are hidden, and Load and Resize are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PdfMarkingStyleForm));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            TextPreviewUserControl = new LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.UserControls.PreviewUserControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            fontFamilyfontEdit = new DevExpress.XtraEditors.FontEdit();
            label2 = new Label();
            fontSizeSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            RowUnderlineColorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            BackgroundcolorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            label1 = new Label();
            TextcolorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            HighlightcolorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            ItalikSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            StrikeThroughsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            BoldSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            UnderlineSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            RowPanel = new Panel();
            TextExamplelabelControl = new DevExpress.XtraEditors.LabelControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            SaveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ConfigPositionBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            FilePDFViewer = new DevExpress.XtraPdfViewer.PdfViewer();
            ((System.ComponentModel.ISupportInitialize)RibbonControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ClientPanel).BeginInit();
            ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GeneralSmallImageCollection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemProgressBar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NameTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)fontFamilyfontEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fontSizeSpinEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RowUnderlineColorPickEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BackgroundcolorPickEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextcolorPickEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)HighlightcolorPickEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            RowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            SuspendLayout();
            // 
            // RibbonControl
            // 
            RibbonControl.ApplicationButtonImageOptions.Image = (Image)resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image");
            RibbonControl.ExpandCollapseItem.Id = 0;
            RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] { SaveBarButtonItem, ConfigPositionBarButtonItem });
            RibbonControl.MaxItemId = 12;
            RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            RibbonControl.SearchEditItem.EditWidth = 150;
            RibbonControl.SearchEditItem.Id = -5000;
            RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            RibbonControl.Size = new Size(802, 141);
            RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            ClientPanel.Controls.Add(splitContainerControl1);
            ClientPanel.Location = new Point(0, 141);
            ClientPanel.Size = new Size(802, 434);
            // 
            // GeneralSmallImageCollection
            // 
            GeneralSmallImageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("GeneralSmallImageCollection.ImageStream");
            GeneralSmallImageCollection.Images.SetKeyName(0, "exit_24_hot.png");
            GeneralSmallImageCollection.Images.SetKeyName(1, "user_32.png");
            GeneralSmallImageCollection.Images.SetKeyName(2, "win_32_hot.png");
            GeneralSmallImageCollection.Images.SetKeyName(3, "Help.png");
            GeneralSmallImageCollection.Images.SetKeyName(4, "1412975925_Revert.png");
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(NameTextEdit);
            layoutControl1.Controls.Add(TextPreviewUserControl);
            layoutControl1.Controls.Add(groupControl1);
            layoutControl1.Controls.Add(RowPanel);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(792, 434);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // NameTextEdit
            // 
            NameTextEdit.Location = new Point(117, 12);
            NameTextEdit.MenuManager = RibbonControl;
            NameTextEdit.Name = "NameTextEdit";
            NameTextEdit.Size = new Size(663, 20);
            NameTextEdit.StyleController = layoutControl1;
            NameTextEdit.TabIndex = 26;
            // 
            // TextPreviewUserControl
            // 
            TextPreviewUserControl.BackColor = Color.White;
            TextPreviewUserControl.Backgroundcolor = Color.Transparent;
            TextPreviewUserControl.FontText = new Font("Arial", 12F);
            TextPreviewUserControl.Highlightcolor = Color.FromArgb(120, 240, 240, 240);
            TextPreviewUserControl.Location = new Point(12, 269);
            TextPreviewUserControl.Name = "TextPreviewUserControl";
            TextPreviewUserControl.RowColorUnderline = Color.Transparent;
            TextPreviewUserControl.Size = new Size(768, 43);
            TextPreviewUserControl.TabIndex = 25;
            TextPreviewUserControl.TextColor = Color.FromArgb(40, 40, 40);
            TextPreviewUserControl.TextControl = "Texto de Ejemplo";
            // 
            // groupControl1
            // 
            groupControl1.Appearance.BackColor = Color.Transparent;
            groupControl1.Appearance.Options.UseBackColor = true;
            groupControl1.Controls.Add(layoutControl2);
            groupControl1.Location = new Point(12, 47);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(768, 153);
            groupControl1.TabIndex = 24;
            groupControl1.Text = "Estilos";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(simpleButton1);
            layoutControl2.Controls.Add(fontFamilyfontEdit);
            layoutControl2.Controls.Add(label2);
            layoutControl2.Controls.Add(fontSizeSpinEdit);
            layoutControl2.Controls.Add(RowUnderlineColorPickEdit);
            layoutControl2.Controls.Add(BackgroundcolorPickEdit);
            layoutControl2.Controls.Add(label1);
            layoutControl2.Controls.Add(TextcolorPickEdit);
            layoutControl2.Controls.Add(HighlightcolorPickEdit);
            layoutControl2.Controls.Add(ItalikSimpleButton);
            layoutControl2.Controls.Add(StrikeThroughsimpleButton);
            layoutControl2.Controls.Add(BoldSimpleButton);
            layoutControl2.Controls.Add(UnderlineSimpleButton);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(2, 23);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new Size(764, 128);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // simpleButton1
            // 
            simpleButton1.ImageOptions.Image = Properties.Resources.Subrayar;
            simpleButton1.Location = new Point(274, 80);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(38, 36);
            simpleButton1.StyleController = layoutControl2;
            simpleButton1.TabIndex = 24;
            // 
            // fontFamilyfontEdit
            // 
            fontFamilyfontEdit.Location = new Point(97, 12);
            fontFamilyfontEdit.MenuManager = RibbonControl;
            fontFamilyfontEdit.Name = "fontFamilyfontEdit";
            fontFamilyfontEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            fontFamilyfontEdit.Size = new Size(173, 20);
            fontFamilyfontEdit.StyleController = layoutControl2;
            fontFamilyfontEdit.TabIndex = 9;
            fontFamilyfontEdit.SelectedIndexChanged += new EventHandler(fontFamilyfontEdit_SelectedIndexChanged);
            // 
            // label2
            // 
            label2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            label2.Location = new Point(12, 80);
            label2.Name = "label2";
            label2.Size = new Size(82, 36);
            label2.TabIndex = 23;
            label2.Text = "Fila";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // fontSizeSpinEdit
            // 
            fontSizeSpinEdit.EditValue = new decimal(new int[] { 12, 0, 0, 0 });
            fontSizeSpinEdit.Location = new Point(379, 12);
            fontSizeSpinEdit.MenuManager = RibbonControl;
            fontSizeSpinEdit.Name = "fontSizeSpinEdit";
            fontSizeSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            fontSizeSpinEdit.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            fontSizeSpinEdit.Properties.MinValue = new decimal(new int[] { 5, 0, 0, 0 });
            fontSizeSpinEdit.Size = new Size(59, 20);
            fontSizeSpinEdit.StyleController = layoutControl2;
            fontSizeSpinEdit.TabIndex = 10;
            fontSizeSpinEdit.EditValueChanged += new EventHandler(fontSizeSpinEdit_EditValueChanged);
            // 
            // RowUnderlineColorPickEdit
            // 
            RowUnderlineColorPickEdit.EditValue = Color.FromArgb(0, 255, 255, 255);
            RowUnderlineColorPickEdit.Location = new Point(184, 80);
            RowUnderlineColorPickEdit.Name = "RowUnderlineColorPickEdit";
            RowUnderlineColorPickEdit.Properties.AutomaticColor = Color.Black;
            RowUnderlineColorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            RowUnderlineColorPickEdit.Properties.ContextImageOptions.Image = (Image)resources.GetObject("RowUnderlineColorPickEdit.Properties.ContextImageOptions.Image");
            RowUnderlineColorPickEdit.Properties.ShowSystemColors = false;
            RowUnderlineColorPickEdit.Properties.StoreColorAsInteger = true;
            RowUnderlineColorPickEdit.Size = new Size(86, 36);
            RowUnderlineColorPickEdit.StyleController = layoutControl2;
            RowUnderlineColorPickEdit.TabIndex = 4;
            RowUnderlineColorPickEdit.ToolTip = "Color para resaltar marca";
            RowUnderlineColorPickEdit.ToolTipTitle = "Resaltar";
            RowUnderlineColorPickEdit.EditValueChanged += new EventHandler(RowUnderlineColorPickEdit_EditValueChanged);
            // 
            // BackgroundcolorPickEdit
            // 
            BackgroundcolorPickEdit.EditValue = Color.Empty;
            BackgroundcolorPickEdit.Location = new Point(98, 80);
            BackgroundcolorPickEdit.MenuManager = RibbonControl;
            BackgroundcolorPickEdit.Name = "BackgroundcolorPickEdit";
            BackgroundcolorPickEdit.Properties.AutomaticColor = Color.Black;
            BackgroundcolorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            BackgroundcolorPickEdit.Properties.ContextImageOptions.Image = (Image)resources.GetObject("BackgroundcolorPickEdit.Properties.ContextImageOptions.Image");
            BackgroundcolorPickEdit.Properties.ShowSystemColors = false;
            BackgroundcolorPickEdit.Properties.StoreColorAsInteger = true;
            BackgroundcolorPickEdit.Size = new Size(82, 36);
            BackgroundcolorPickEdit.StyleController = layoutControl2;
            BackgroundcolorPickEdit.TabIndex = 18;
            BackgroundcolorPickEdit.ToolTip = "Color de fondo para la fila";
            BackgroundcolorPickEdit.ToolTipTitle = "Color de fondo";
            BackgroundcolorPickEdit.EditValueChanged += new EventHandler(BackgroundcolorPickEdit_EditValueChanged);
            // 
            // label1
            // 
            label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            label1.Location = new Point(12, 40);
            label1.Name = "label1";
            label1.Size = new Size(82, 36);
            label1.TabIndex = 22;
            label1.Text = "Texto";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TextcolorPickEdit
            // 
            TextcolorPickEdit.EditValue = Color.FromArgb(0, 0, 0);
            TextcolorPickEdit.Location = new Point(98, 40);
            TextcolorPickEdit.MenuManager = RibbonControl;
            TextcolorPickEdit.Name = "TextcolorPickEdit";
            TextcolorPickEdit.Properties.AutomaticColor = Color.Black;
            TextcolorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            TextcolorPickEdit.Properties.ContextImageOptions.Image = (Image)resources.GetObject("TextcolorPickEdit.Properties.ContextImageOptions.Image");
            TextcolorPickEdit.Properties.ShowSystemColors = false;
            TextcolorPickEdit.Properties.StoreColorAsInteger = true;
            TextcolorPickEdit.Size = new Size(82, 36);
            TextcolorPickEdit.StyleController = layoutControl2;
            TextcolorPickEdit.TabIndex = 8;
            TextcolorPickEdit.ToolTip = "Color del texto para la marca";
            TextcolorPickEdit.ToolTipTitle = "Color de Marca";
            TextcolorPickEdit.EditValueChanged += new EventHandler(TextcolorPickEdit_EditValueChanged);
            // 
            // HighlightcolorPickEdit
            // 
            HighlightcolorPickEdit.EditValue = Color.Empty;
            HighlightcolorPickEdit.Location = new Point(184, 40);
            HighlightcolorPickEdit.MenuManager = RibbonControl;
            HighlightcolorPickEdit.Name = "HighlightcolorPickEdit";
            HighlightcolorPickEdit.Properties.AutomaticColor = Color.Black;
            HighlightcolorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            HighlightcolorPickEdit.Properties.ContextImageOptions.Image = Properties.Resources.resaltaricon;
            HighlightcolorPickEdit.Properties.ShowSystemColors = false;
            HighlightcolorPickEdit.Properties.StoreColorAsInteger = true;
            HighlightcolorPickEdit.Size = new Size(86, 36);
            HighlightcolorPickEdit.StyleController = layoutControl2;
            HighlightcolorPickEdit.TabIndex = 4;
            HighlightcolorPickEdit.ToolTip = "Color para resaltar marca";
            HighlightcolorPickEdit.ToolTipTitle = "Resaltar";
            HighlightcolorPickEdit.EditValueChanged += new EventHandler(HighlightcolorPickEdit_EditValueChanged);
            // 
            // ItalikSimpleButton
            // 
            ItalikSimpleButton.ImageOptions.Image = Properties.Resources.italik;
            ItalikSimpleButton.Location = new Point(400, 40);
            ItalikSimpleButton.Name = "ItalikSimpleButton";
            ItalikSimpleButton.Size = new Size(38, 36);
            ItalikSimpleButton.StyleController = layoutControl2;
            ItalikSimpleButton.TabIndex = 15;
            ItalikSimpleButton.ToolTip = "Estilo Cursivo para la marca";
            ItalikSimpleButton.Click += new EventHandler(ItalikSimpleButton_Click);
            // 
            // StrikeThroughsimpleButton
            // 
            StrikeThroughsimpleButton.ImageOptions.Image = (Image)resources.GetObject("StrikeThroughsimpleButton.ImageOptions.Image");
            StrikeThroughsimpleButton.Location = new Point(274, 40);
            StrikeThroughsimpleButton.Name = "StrikeThroughsimpleButton";
            StrikeThroughsimpleButton.Size = new Size(38, 36);
            StrikeThroughsimpleButton.StyleController = layoutControl2;
            StrikeThroughsimpleButton.TabIndex = 12;
            StrikeThroughsimpleButton.ToolTip = "Estilo Tachado para la Marca";
            StrikeThroughsimpleButton.ToolTipTitle = "Tachar";
            StrikeThroughsimpleButton.Click += new EventHandler(StrikeThroughsimpleButton_Click);
            // 
            // BoldSimpleButton
            // 
            BoldSimpleButton.ImageOptions.Image = Properties.Resources.bold;
            BoldSimpleButton.Location = new Point(358, 40);
            BoldSimpleButton.Name = "BoldSimpleButton";
            BoldSimpleButton.Size = new Size(38, 36);
            BoldSimpleButton.StyleController = layoutControl2;
            BoldSimpleButton.TabIndex = 14;
            BoldSimpleButton.ToolTip = "Estilo Negrita para la marca";
            BoldSimpleButton.ToolTipTitle = "Negrita";
            BoldSimpleButton.Click += new EventHandler(BoldSimpleButton_Click);
            // 
            // UnderlineSimpleButton
            // 
            UnderlineSimpleButton.ImageOptions.Image = (Image)resources.GetObject("UnderlineSimpleButton.ImageOptions.Image");
            UnderlineSimpleButton.Location = new Point(316, 40);
            UnderlineSimpleButton.Name = "UnderlineSimpleButton";
            UnderlineSimpleButton.Size = new Size(38, 36);
            UnderlineSimpleButton.StyleController = layoutControl2;
            UnderlineSimpleButton.TabIndex = 13;
            UnderlineSimpleButton.ToolTip = "Estilo Subrayado para la Marca";
            UnderlineSimpleButton.ToolTipTitle = "Subrayar";
            UnderlineSimpleButton.Click += new EventHandler(UnderlineSimpleButton_Click);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem6,
                layoutControlItem7,
                layoutControlItem13,
                layoutControlItem5,
                layoutControlItem1,
                layoutControlItem9,
                layoutControlItem10,
                layoutControlItem11,
                layoutControlItem12,
                layoutControlItem8,
                layoutControlItem14,
                emptySpaceItem2,
                emptySpaceItem3,
                layoutControlItem2,
                layoutControlItem16,
                emptySpaceItem4});
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new Size(764, 128);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem6.Control = fontFamilyfontEdit;
            layoutControlItem6.Location = new Point(0, 0);
            layoutControlItem6.MaxSize = new Size(262, 28);
            layoutControlItem6.MinSize = new Size(262, 28);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(262, 28);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.Text = "Tipo de Texto ";
            layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem6.TextSize = new Size(80, 13);
            layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem7.Control = fontSizeSpinEdit;
            layoutControlItem7.Location = new Point(262, 0);
            layoutControlItem7.MaxSize = new Size(168, 28);
            layoutControlItem7.MinSize = new Size(168, 28);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(168, 28);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.Text = "Tamaño del Texto";
            layoutControlItem7.TextSize = new Size(102, 13);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = label1;
            layoutControlItem13.Location = new Point(0, 28);
            layoutControlItem13.MaxSize = new Size(86, 40);
            layoutControlItem13.MinSize = new Size(86, 40);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new Size(86, 40);
            layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem13.TextSize = new Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = TextcolorPickEdit;
            layoutControlItem5.Location = new Point(86, 28);
            layoutControlItem5.MaxSize = new Size(86, 40);
            layoutControlItem5.MinSize = new Size(86, 40);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(86, 40);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = HighlightcolorPickEdit;
            layoutControlItem1.Location = new Point(172, 28);
            layoutControlItem1.MaxSize = new Size(90, 40);
            layoutControlItem1.MinSize = new Size(90, 40);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(90, 40);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = StrikeThroughsimpleButton;
            layoutControlItem9.Location = new Point(262, 28);
            layoutControlItem9.MaxSize = new Size(42, 40);
            layoutControlItem9.MinSize = new Size(42, 40);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(42, 40);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.TextSize = new Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = UnderlineSimpleButton;
            layoutControlItem10.Location = new Point(304, 28);
            layoutControlItem10.MaxSize = new Size(42, 40);
            layoutControlItem10.MinSize = new Size(42, 40);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(42, 40);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.TextSize = new Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = BoldSimpleButton;
            layoutControlItem11.Location = new Point(346, 28);
            layoutControlItem11.MaxSize = new Size(42, 40);
            layoutControlItem11.MinSize = new Size(42, 40);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(42, 40);
            layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem11.TextSize = new Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = ItalikSimpleButton;
            layoutControlItem12.Location = new Point(388, 28);
            layoutControlItem12.MaxSize = new Size(42, 40);
            layoutControlItem12.MinSize = new Size(42, 40);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new Size(42, 40);
            layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem12.TextSize = new Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = label2;
            layoutControlItem8.Location = new Point(0, 68);
            layoutControlItem8.MinSize = new Size(24, 24);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(86, 40);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = RowUnderlineColorPickEdit;
            layoutControlItem14.Location = new Point(172, 68);
            layoutControlItem14.MinSize = new Size(54, 40);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new Size(90, 40);
            layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem14.TextSize = new Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(430, 0);
            emptySpaceItem2.MinSize = new Size(104, 24);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(314, 28);
            emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new Point(430, 28);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(314, 40);
            emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = BackgroundcolorPickEdit;
            layoutControlItem2.Location = new Point(86, 68);
            layoutControlItem2.MinSize = new Size(54, 40);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(86, 40);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = simpleButton1;
            layoutControlItem16.Location = new Point(262, 68);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new Size(42, 40);
            layoutControlItem16.TextSize = new Size(0, 0);
            layoutControlItem16.TextVisible = false;
            layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new Point(304, 68);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new Size(440, 40);
            emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // RowPanel
            // 
            RowPanel.BackColor = Color.White;
            RowPanel.Controls.Add(TextExamplelabelControl);
            RowPanel.Location = new Point(12, 221);
            RowPanel.Name = "RowPanel";
            RowPanel.Size = new Size(768, 44);
            RowPanel.TabIndex = 19;
            // 
            // TextExamplelabelControl
            // 
            TextExamplelabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            TextExamplelabelControl.Location = new Point(19, 14);
            TextExamplelabelControl.Name = "TextExamplelabelControl";
            TextExamplelabelControl.Size = new Size(83, 13);
            TextExamplelabelControl.TabIndex = 17;
            TextExamplelabelControl.Text = "Texto de Ejemplo";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem3,
                emptySpaceItem1,
                emptySpaceItem5,
                layoutControlItem15,
                layoutControlItem4,
                layoutControlItem17,
                simpleSeparator1});
            Root.Name = "Root";
            Root.Size = new Size(792, 434);
            Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = RowPanel;
            layoutControlItem3.Location = new Point(0, 209);
            layoutControlItem3.MaxSize = new Size(0, 48);
            layoutControlItem3.MinSize = new Size(104, 48);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(772, 48);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 192);
            emptySpaceItem1.MaxSize = new Size(0, 17);
            emptySpaceItem1.MinSize = new Size(10, 17);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(772, 17);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new Point(0, 304);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new Size(772, 110);
            emptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = groupControl1;
            layoutControlItem15.Location = new Point(0, 35);
            layoutControlItem15.MaxSize = new Size(0, 157);
            layoutControlItem15.MinSize = new Size(28, 157);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new Size(772, 157);
            layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem15.TextSize = new Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = TextPreviewUserControl;
            layoutControlItem4.Location = new Point(0, 257);
            layoutControlItem4.MaxSize = new Size(0, 47);
            layoutControlItem4.MinSize = new Size(104, 47);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(772, 47);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.AppearanceItemCaption.ForeColor = Color.Red;
            layoutControlItem17.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem17.Control = NameTextEdit;
            layoutControlItem17.Location = new Point(0, 0);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new Size(772, 24);
            layoutControlItem17.Text = "Nombre de la Plantilla";
            layoutControlItem17.TextSize = new Size(102, 13);
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.AllowHotTrack = false;
            simpleSeparator1.Location = new Point(0, 24);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new Size(772, 11);
            simpleSeparator1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1, ribbonPageGroup2 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "General";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(SaveBarButtonItem);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "General";
            // 
            // SaveBarButtonItem
            // 
            SaveBarButtonItem.Caption = "Guardar";
            SaveBarButtonItem.Id = 9;
            SaveBarButtonItem.ImageOptions.Image = (Image)resources.GetObject("SaveBarButtonItem.ImageOptions.Image");
            SaveBarButtonItem.ImageOptions.LargeImage = (Image)resources.GetObject("SaveBarButtonItem.ImageOptions.LargeImage");
            SaveBarButtonItem.Name = "SaveBarButtonItem";
            SaveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(SaveBarButtonItem_ItemClick);
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(ConfigPositionBarButtonItem);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "Herramientas";
            ribbonPageGroup2.Visible = false;
            // 
            // ConfigPositionBarButtonItem
            // 
            ConfigPositionBarButtonItem.Caption = "Configurar Posición";
            ConfigPositionBarButtonItem.Id = 10;
            ConfigPositionBarButtonItem.ImageOptions.LargeImage = Properties.Resources.iconsMarker;
            ConfigPositionBarButtonItem.Name = "ConfigPositionBarButtonItem";
            ConfigPositionBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ConfigPositionBarButtonItem_ItemClick);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(676, 141);
            layoutControlGroup1.TextVisible = false;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Collapsed = true;
            splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Location = new Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(layoutControl1);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(FilePDFViewer);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(802, 434);
            splitContainerControl1.SplitterPosition = 790;
            splitContainerControl1.TabIndex = 1;
            // 
            // FilePDFViewer
            // 
            FilePDFViewer.Dock = DockStyle.Fill;
            FilePDFViewer.Location = new Point(0, 0);
            FilePDFViewer.Name = "FilePDFViewer";
            FilePDFViewer.Size = new Size(0, 0);
            FilePDFViewer.TabIndex = 0;
            FilePDFViewer.MouseClick += new MouseEventHandler(FilePDFViewer_MouseClick);
            // 
            // PdfMarkingStyleForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(802, 599);
            IconOptions.Icon = (Icon)resources.GetObject("xPUC100010.IconOptions.Icon");
            Name = "xPUC100010";
            Text = "Estilo de Marca";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(xCNC220010_Load);
            Resize += new EventHandler(xCNC220010_Resize);
            ((System.ComponentModel.ISupportInitialize)RibbonControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)ClientPanel).EndInit();
            ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GeneralSmallImageCollection).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemProgressBar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)NameTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)fontFamilyfontEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)fontSizeSpinEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)RowUnderlineColorPickEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)BackgroundcolorPickEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextcolorPickEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)HighlightcolorPickEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            RowPanel.ResumeLayout(false);
            RowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
