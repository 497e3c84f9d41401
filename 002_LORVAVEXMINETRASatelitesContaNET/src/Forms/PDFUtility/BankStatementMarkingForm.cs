/*
 * Lets a user load bank movements into a grid, either from CLS_PapelTrabajoERP_BAL or from an
 * Excel sheet, load a bank-statement PDF, choose which columns to search for, design a mark, find
 * the movements in the PDF and write the marks into a new PDF file. Data flows from dtReport to
 * LoadField, which builds Fields and fills the column combos. ApplyConfigSimpleButton_Click then
 * records one CLS_MarkingConfiguration_Info per movement "No". StartBarButtonItem_ItemClick runs
 * PDFBAL.FindDataTable on a thread, and its FINISHEDSEARCH callback calls Resolve, which writes
 * the results back into dtReport and into the mark texts. ApplyBarButtonItem_ItemClick finally
 * runs MarkPDF. The bEnableEvents flag is a shared gate: it is cleared while a long action or a
 * nested grid event runs, and the callback reopens it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.PDFUtility;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.PROCNASA.BackgroundTask;
using LORVAVEX.PROCNASA.BusinessLayer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LORVAVEX.PROCNASA.Controls;
using DevExpress.Utils;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.PDFUtility;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.EstadosDeCuenta;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility
{
    public class BankStatementMarkingForm : eBookGeneralRibbonForm
    {
        #region Atributos

        /// <summary>
        /// Created in Load. Its GralCallBack event delivers every background step to
        /// EventCallBackGral, and its RunMethod starts the search and marking threads. Each new
        /// CLS_PDF is handed this same object, so results from any PDFBAL reach the form through
        /// one channel.
        /// </summary>
        CLS_BackgroundCallBack Callback;
        /// <summary>
        /// Shown on a SHOWSPLASH step with the general and detail texts, and hidden on ERROR,
        /// FINISHEDSEARCH and FINISHED.
        /// </summary>
        CTRL_LoadingSplash LoadingSplash;
        /// <summary>
        /// Replaced by a fresh instance each time movement data is loaded, so Fields, DTReport and
        /// search results from earlier data are not reused against the new rows.
        /// </summary>
        CLS_PDF PDFBAL;
        /// <summary>
        /// Set when a search or a marking run starts; ReadPDFTimer_Tick subtracts it from the
        /// current time to show the elapsed time.
        /// </summary>
        DateTime startTime;
        /// <summary>
        /// Built once by LoadFormatFields with Id, Name and Type columns.
        /// FormatRepositoryItemGridLookUpEdit_BeforePopup filters it by a field's Type, so only the
        /// formats for that type appear.
        /// </summary>
        private DataTable dtFormats;
        /// <summary>
        /// The movements table bound to MovementsGridView. The form reads its "No" column as the
        /// movement id and reads or writes Encontrado, OrdenDeBusqueda, Pagina, MarcaEnPDF,
        /// MarcaPDF and Modificado, so these columns must exist after ConvertData.
        /// </summary>
        private DataTable dtReport;
        /// <summary>
        /// Propiedad auxiliar para Resolver Conflictos
        /// </summary>
        private DataTable dtModified;
        /// <summary>
        /// Campos de búsqueda en el PDF
        /// </summary>
        private List<CLS_PDFUtility.Field> Fields;
        private bool updateStatusRow;
        /// <summary>
        /// Captured in MovementsGridView_CustomRowCellEditForEditing as the cell value at the
        /// moment the grid opens an editor for that cell.
        /// </summary>
        private object oldCellValue;
        #endregion Atributos

        #region Propiedades
        /// <summary>
        /// Propiedad que obtiene o establece la ruta del PDF de Estado de Cuenta
        /// </summary>
        public string PDFFileName { get; set; }
        /// <summary>
        /// Propiedad para obtener o establecer el DataTable de Movimientos
        /// </summary>
        public DataTable TableMovements { get; set; }
        /// <summary>
        /// The mark last returned by PdfMarkingStyleForm. It is null after every data load until
        /// the user designs a mark, and ApplyConfigSimpleButton_Click and
        /// StartBarButtonItem_ItemClick both stop with a message while it is null. Its Mark is
        /// cloned into each row entry.
        /// </summary>
        CLS_MarkingConfiguration_Info MarkingConfigurationInfo { get; set; }
        /// <summary>
        /// One entry per movement "No", created or updated by ApplyConfigSimpleButton_Click.
        /// Resolve overwrites the entries' Text with the search order, and the whole list goes to
        /// MarkPDF. It is reset to an empty list on every data load.
        /// </summary>
        List<CLS_MarkingConfiguration_Info> ListMarkingConfigurationInfo { get; set; }
        #endregion Propiedades

        #region Constructores
        /// <summary>
        /// Constructor por defaul de la ventana
        /// </summary>
        public BankStatementMarkingForm()
        {
            // Only builds and wires the designer controls. Everything that depends on the runtime
            // objects or on the control sizes is done in the Load handler.
            InitializeComponent();
        }
        #endregion Contructores

        #region Eventos
        /// <summary>
        /// Evento para cargar la ventana
        /// </summary>
        private void xCNP140010_Load(object sender, EventArgs e)
        {
            try
            {
                // The gate is closed during setup so that handlers which test bEnableEvents, such
                // as RowStyle and CellValueChanged, do nothing while the combos and grids are
                // being filled. If setup throws, the catch leaves the gate closed.
                if (bEnableEvents)
                {
                    this.bEnableEvents = false;
                    this.FormNameBarStaticItem.Caption = this.Name;
                    this.Callback = new CLS_BackgroundCallBack();
                    // The handler must be attached before any background work starts; otherwise
                    // the FINISHED and ERROR steps would have nothing to reopen the gate or hide
                    // the splash.
                    this.Callback.GralCallBack += new EventHandler<CLS_BackgroundResponse>(this.EventCallBackGral);
                    this.LoadingSplash = new CTRL_LoadingSplash(this,
                                                    CTRL_LoadingSplash.eLoadingType.Default,
                                                    HorzAlignment.Default);
                    // With this set to true, WinForms throws InvalidOperationException whenever a
                    // control is touched from a thread that did not create it. EventCallBackGral
                    // and the handlers it calls touch controls, so they only work when they run on
                    // the UI thread.
                    Control.CheckForIllegalCrossThreadCalls = true;
                    // CLS_PDF gets the callback here, after Callback exists. Every later
                    // replacement of PDFBAL repeats the same initializer.
                    this.PDFBAL = new CLS_PDF() { CallBack = this.Callback };

                    // Splits the main container in half. For example, a width of 774 gives a
                    // splitter position of 387, because the integer division truncates.
                    this.MainSplitContainerControl.SplitterPosition = Convert.ToInt32(this.MainSplitContainerControl.Width / 2);
                    // The positions and formats are loaded before LoadConfigControls. Fields stays
                    // null until a data load calls LoadField.
                    LoadPositions();
                    LoadFormatFields();
                    LoadConfigControls();
                    this.bEnableEvents = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("xCNP140010_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Index 2 in the mark-type list enables the "Valor" column combo. ValidForm then requires
        /// a choice in it, and Resolve uses its text to group and number the marks. Any other index
        /// disables the combo, but the last selection is kept.
        /// </summary>
        private void PDFTypeMarkcomboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(PDFTypeMarkcomboBoxEdit.SelectedIndex == 2)            
                FieldMarkcomboBoxEdit.Enabled = true;            
            else
                FieldMarkcomboBoxEdit.Enabled = false;
        }
        /// <summary>
        /// Position index 4 disables the target-column combo. ValidForm then skips the column
        /// check, and DesingMarkSimpleButton_Click requires a loaded PDF before opening the
        /// designer.
        /// </summary>
        private void PositionMarkcomboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PositionMarkcomboBoxEdit.SelectedIndex == 4)
                ColumnMarkComboBoxEdit.Enabled = false;
            else
                ColumnMarkComboBoxEdit.Enabled = true;
        }
        /// <summary>
        /// Fires every 1000 ms while a search runs. The parts are not zero-padded, so 1 minute 5.32
        /// seconds shows as "Tiempo: 0:1:5:320".
        /// </summary>
        void ReadPDFTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan transcurredTime = DateTime.Now - this.startTime;
                timeLabelControl.Text =
                    string.Format("Tiempo: {0}:{1}:{2}:{3}", transcurredTime.Hours, transcurredTime.Minutes,
                                                             transcurredTime.Seconds, transcurredTime.Milliseconds);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Keeps the splitter at half the current width after every resize, which undoes any manual
        /// drag.
        /// </summary>
        private void xCNP140010_Resize(object sender, EventArgs e)
        {
            this.MainSplitContainerControl.SplitterPosition = Convert.ToInt32(this.MainSplitContainerControl.Width / 2);
        }
        /// <summary>
        /// Passes the current PDF path and mark to the designer. Whatever the dialog returns is
        /// taken back, however it was closed, so the next Apply or Start uses the dialog's value.
        /// </summary>
        private void DesingMarkSimpleButton_Click(object sender, EventArgs e)
        {
            PdfMarkingStyleForm form = new PdfMarkingStyleForm();
            form.FileName = PDFFileName;
            form.MarkingConfigurationInfo = MarkingConfigurationInfo;
            if (PositionMarkcomboBoxEdit.SelectedIndex == 4 && string.IsNullOrWhiteSpace(PDFFileName))
            {
                MessageBox.Show("No se ha cargado el PDF de Estado de Cuenta", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                bEnableEvents = true;
                return;
            }
            form.ShowDialog();
            this.MarkingConfigurationInfo = form.MarkingConfigurationInfo;
        }
        /// <summary>
        /// Validates the combos and requires a designed mark. It then stamps a copy of that mark
        /// onto every selected movement. Entries are keyed by the "No" value, not by the grid
        /// handle. For example, if rows No 3 and No 7 are selected and No 3 already has an entry,
        /// entry 3 gets a new Mark clone and Row, while No 7 gets a new entry whose Text is its
        /// MarcaPDF cell.
        /// </summary>
        private void ApplyConfigSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidForm())
                {
                    if (MarkingConfigurationInfo == null)
                    {
                        MessageBox.Show("No ha diseñado la Marca", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // These are grid row handles; they are turned into movement ids by reading the
                    // "No" cell of each one.
                    int[] rowSelected = MovementsGridView.GetSelectedRows();
                    if (rowSelected != null && rowSelected.Length > 0)
                    {
                        if (ListMarkingConfigurationInfo == null)
                        {
                            ListMarkingConfigurationInfo = new List<CLS_MarkingConfiguration_Info>();
                        }
                        // Casts the combo index straight to Posicion. This only works because
                        // LoadPositions adds CLS_PDFUtility.Positions in array order, so the combo
                        // order must match the enum order.
                        MarkingConfigurationInfo.Mark.Position =(CLS_PDFUtility.Posicion)PositionMarkcomboBoxEdit.SelectedIndex;
                        foreach (int indexRow in rowSelected)
                        {
                            int IdMovement = Convert.ToInt32(MovementsGridView.GetRowCellValue(indexRow, "No"));
                            string currenttext = Convert.ToString(MovementsGridView.GetRowCellValue(indexRow, "MarcaPDF"));
                            // FindAll is used because the list can hold more than one entry for
                            // the same Id, and every one of them is updated.
                            List<CLS_MarkingConfiguration_Info> List = ListMarkingConfigurationInfo.FindAll(x => x.Id == IdMovement);
                            if (List.Count > 0)
                            {
                                foreach (var config in List)
                                {
                                    // isRow is true only when the target combo shows exactly "Solo
                                    // Fila", the first item that
                                    // ColumnMarkComboBoxEdit_BeforePopup and LoadField always add.
                                    MarkingConfigurationInfo.Mark.isRow = ColumnMarkComboBoxEdit.Text == "Solo Fila" ? true : false;
                                    // Each configuration gets its own copy of the Mark, so later
                                    // changes to isRow or Position leave marks already applied.
                                    config.Mark = MarkingConfigurationInfo.Mark.Clone();
                                    // Existing entries get the new Mark and Row, but their Text is
                                    // left unchanged.
                                    config.Row = MarkingConfigurationInfo.Row;
                                }
                            }
                            else
                            {
                                MarkingConfigurationInfo.Mark.isRow = ColumnMarkComboBoxEdit.Text == "Solo Fila" ? true : false;
                                CLS_MarkingConfiguration_Info ConfInfo = new CLS_MarkingConfiguration_Info
                                {
                                    Id = IdMovement,
                                    Text = currenttext,
                                    Row = MarkingConfigurationInfo.Row,
                                    Mark = MarkingConfigurationInfo.Mark.Clone()
                                };
                                // A new entry's Text comes from the row's MarcaPDF cell. Resolve
                                // may later overwrite it with the search order.
                                ListMarkingConfigurationInfo.Add(ConfInfo);
                            }
                        }
                        MessageBox.Show("Aplicado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a Mark that is null inside the designed configuration,
                // ends here; entries updated before the failure stay changed.
                MessageBox.Show("ApplyConfigSimpleButton_Click: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void MovementsGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            System.Console.WriteLine("");
        }
        /// <summary>
        /// Asks the user to confirm an edit. "No" cancels the row update and sets Modificado to 0;
        /// "Yes" sets it to 1. The gate is cleared first because SetRowCellValue raises
        /// CellValueChanged again, and the nested call must not prompt a second time.
        /// </summary>
        private void MovementsGridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (bEnableEvents)
            {
                bEnableEvents = false;
                dtReport.GetChanges();
                // Prompts only when the active editor's value was changed, so programmatic
                // SetRowCellValue calls pass through without asking.
                if (MovementsGridView.EditingValueModified)
                {
                    if (MessageBox.Show(
                        "Se ha modificado el valor de la columna [" + e.Column.FieldName + "]" + Environment.NewLine +
                        "¿Desea continuar?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        MovementsGridView.CancelUpdateCurrentRow();
                        MovementsGridView.SetRowCellValue(e.RowHandle, "Modificado", 0);
                    }
                    else
                    {
                        MovementsGridView.SetRowCellValue(e.RowHandle, "Modificado", 1);
                        System.Console.WriteLine("Marcar como modificado");
                    }
                }
                bEnableEvents = true;
            }
        }
        private void MovementsGridView_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Runs before the editor opens, so oldCellValue holds the value the cell had before
            // the user typed anything.
            oldCellValue = e.CellValue;
            updateStatusRow = false;
            System.Console.WriteLine("");
        }
        private void MovementsGridView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var v = e.Value;
            System.Console.WriteLine("");
        }
        /// <summary>
        /// Reloads the movements from the business layer, converts them and rebinds the grid.
        /// Clearing the columns first lets the grid create new columns from the new schema. Marks,
        /// the mark list and PDFBAL are reset because they refer to the previous rows' "No" values.
        /// </summary>
        private void LoadBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CLS_PapelTrabajoERP_BAL MovementBAL = new CLS_PapelTrabajoERP_BAL();
                this.dtReport = MovementBAL.GetMovements();
                this.dtReport = PDFBAL.ConvertData(this.dtReport);
                // Clone copies only the schema, so dtModified starts empty with the same columns
                // as dtReport.
                this.dtModified = this.dtReport.Clone();
                MovementsGridView.Columns.Clear();
                // Processes pending window messages between dropping the old columns and binding
                // the new table.
                Application.DoEvents();
                this.MovementsGridControl.DataSource = this.dtReport;
                this.MovementsGridView.OptionsView.ColumnAutoWidth = false;
                this.MovementsGridView.BestFitColumns();
                // Must run after dtReport is replaced, because Fields and the column combos are
                // rebuilt from its columns.
                this.LoadField();
                ListMarkingConfigurationInfo = new List<CLS_MarkingConfiguration_Info>();
                MarkingConfigurationInfo = null;
                this.PDFBAL = new CLS_PDF() { CallBack = this.Callback };
            }
            catch (Exception ex)
            {
                MessageBox.Show("LoadBarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same reload as the data button, but the rows come from the first sheet of a chosen .xls
        /// file. A cancelled dialog leaves FileName empty, and an empty first table skips the
        /// block, so in both cases the previous data, marks and PDFBAL stay as they were.
        /// </summary>
        private void LoadExcelbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                OpenFileDialog Open = new OpenFileDialog();
                Open.Filter = "Archivo xls (*.xls)|*.xls";
                Open.RestoreDirectory = true;
                Open.Title = "Seleccione el Estato de Cuenta (PDF)";
                Open.ShowDialog();
                if (!string.IsNullOrWhiteSpace(Open.FileName))
                {
                    DataSet DS = CLS_Excel.GetExcelData(Open.FileName);
                    if (DS != null && DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
                    {
                        this.dtReport = this.PDFBAL.ConvertData(DS.Tables[0]);
                        this.dtModified = this.dtReport.Clone();
                        MovementsGridView.Columns.Clear();
                        Application.DoEvents();
                        this.MovementsGridControl.DataSource = this.dtReport;
                        this.MovementsGridView.OptionsView.ColumnAutoWidth = false;
                        this.MovementsGridView.BestFitColumns();
                        this.LoadField();
                        ListMarkingConfigurationInfo = new List<CLS_MarkingConfiguration_Info>();
                        MarkingConfigurationInfo = null;
                        this.PDFBAL = new CLS_PDF() { CallBack = this.Callback };
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show("Ocurrio un error al Cargar el Excel: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }
        /// <summary>
        /// Any open document is closed before the new one loads. PDFFileName is what the search,
        /// the marking run and both designer dialogs read, so it changes only after a file is
        /// chosen.
        /// </summary>
        private void LoadPDFbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                OpenFileDialog Open = new OpenFileDialog();
                Open.Filter = "Archivo PDF (*.pdf)|*.pdf";
                Open.RestoreDirectory = true;
                Open.Title = "Seleccione el Estato de Cuenta (PDF)";
                Open.ShowDialog();
                if (!string.IsNullOrWhiteSpace(Open.FileName))
                {
                    if (!string.IsNullOrWhiteSpace(EstadoDeCuentaPdfViewer.DocumentFilePath))
                    {
                        EstadoDeCuentaPdfViewer.CloseDocument();
                    }
                    PDFFileName = Open.FileName;
                    this.EstadoDeCuentaPdfViewer.LoadDocument(PDFFileName);
                }
            }
            catch (Exception ex) { MessageBox.Show("Ocurrio un error al guardar el PDF: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }
        private void ConfigbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toggles the panel that holds the field grid and the mark settings.
            this.ConfigurationSplitContainerControl.Collapsed = !ConfigurationSplitContainerControl.Collapsed;
        }
        /// <summary>
        /// Hands the template editor the same Fields list object, not a copy, together with the
        /// current PDF path. Any error is only written to the console.
        /// </summary>
        private void ConfigFieldBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PdfTemplateEditorForm formConfigField = new PdfTemplateEditorForm();
                formConfigField.Fields = this.Fields;
                formConfigField.FileName = PDFFileName;
                formConfigField.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Starts a background search of the PDF. Each early return reopens the gate. On success
        /// the gate stays closed until the callback's ERROR or FINISHEDSEARCH step reopens it, so
        /// repeated clicks are ignored while a search runs.
        /// </summary>
        private void StartBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    startTime = DateTime.Now;
                    this.ReadPDFTimer.Start();
                    // Only fields ticked in FieldsGridView are searched; the grid's checkbox
                    // selector is bound to Field.Selected. Fields is null until data has been
                    // loaded, and in that case this throws into the catch, which reopens the gate.
                    this.PDFBAL.Fields = this.Fields.FindAll(new Predicate<CLS_PDFUtility.Field>(x => x.Selected == true));
                    if (string.IsNullOrWhiteSpace(PDFFileName))
                    {
                        MessageBox.Show("No se ha cargado el PDF de Estado de Cuenta", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        bEnableEvents = true;
                        return;
                    }
                    if (PDFBAL.Fields.Count <= 0)
                    {
                        MessageBox.Show("Selecione las columna a buscar en el PDF", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        bEnableEvents = true;
                        return;
                    }
                    if (MarkingConfigurationInfo == null)
                    {
                        MessageBox.Show("No se ha configurado la marca", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        bEnableEvents = true;
                        return;
                    }
                    DataTable tbl = dtReport;
                    int[] rowSelected = MovementsGridView.GetSelectedRows();
                    // With rows ticked, a subset table is given to PDFBAL.DTReport. For example,
                    // ticked rows No 3 and No 7 give the filter "No in (3,7)".
                    if (MovementsGridView.SelectedRowsCount > 0)
                    {
                        List<int> indexs = new List<int>();
                        foreach (int indexRow in rowSelected)
                        {
                            indexs.Add(Convert.ToInt32(MovementsGridView.GetRowCellValue(indexRow, "No")));
                        }
                        tbl = dtReport.Select("No in (" + string.Join<int>(",", indexs) + ")").CopyToDataTable();
                        this.PDFBAL.DTReport = tbl;
                    }
                    // The key field name is the target-combo text, either "Solo Fila" or a column
                    // name.
                    this.PDFBAL.keyFieldName = ColumnMarkComboBoxEdit.Text;
                    // The lambda reads PDFBAL, PDFFileName and dtReport when the thread runs, not
                    // when it is created.
                    this.Callback.RunMethod(new Thread(() => { PDFBAL.FindDataTable(PDFFileName, dtReport); }));
                }
            }
            catch (Exception ex)
            {
                bEnableEvents = true;
                System.Console.WriteLine(ex.Message);
            }
        }
        private void ResolveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Passing null makes Resolve build the conflict table itself from the invalid
                // search results.
                Resolve(null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Asks for an output path and runs MarkPDF on a thread with the current mark list. The
        /// FINISHED step reopens the gate and can open the result. A cancelled dialog gives an
        /// empty name and reopens the gate at once.
        /// </summary>
        private void ApplyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    SaveFileDialog save = new SaveFileDialog();
                    save.Filter = "Archivo PDF (*.pdf)|*.pdf";
                    save.RestoreDirectory = true;
                    save.Title = "Guardar Archivo PDF";
                    save.ShowDialog();
                    if (!string.IsNullOrWhiteSpace(save.FileName))
                    {
                        this.bEnableEvents = false;
                        this.startTime = DateTime.Now;
                        DataTable tbl = dtReport;
                        int[] rowSelected = MovementsGridView.GetSelectedRows();
                        if (MovementsGridView.SelectedRowsCount > 0)
                        {
                            List<int> indexs = new List<int>();
                            foreach (int indexRow in rowSelected)
                            {
                                indexs.Add(Convert.ToInt32(MovementsGridView.GetRowCellValue(indexRow, "No")));
                            }
                            tbl = dtReport.Select("No in (" + string.Join<int>(",", indexs) + ")").CopyToDataTable();
                            this.PDFBAL.DTReport = tbl;
                        }
                        // The lambda captures the dialog and reads save.FileName on the worker
                        // thread; the dialog is not disposed here, so the name stays readable.
                        this.Callback.RunMethod(new Thread(() => { this.PDFBAL.MarkPDF(PDFFileName, save.FileName, ListMarkingConfigurationInfo); }));
                    }
                    else bEnableEvents = true;

                }
            }
            catch (Exception ex)
            {
                bEnableEvents = true;
                MessageBox.Show("ApplyBarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void ShowPDFBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Expands the PDF panel. The designer starts the main split collapsed on Panel2, so
            // the viewer is hidden until this runs.
            this.MainSplitContainerControl.Collapsed = false;
        }
        private void ExcelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Records whether this call is the one that closes the gate. The finally block reopens
            // it only in that case, so an export clicked during a running search never reopens a
            // gate the search still holds.
            bool ownsEvents = bEnableEvents;
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    this.Cursor = Cursors.WaitCursor;
                    // With no data, nothing is exported; the finally block still restores the
                    // cursor.
                    if (dtReport != null && dtReport.Rows.Count > 0)
                    {
                        using (SaveFileDialog SaveDialog = new SaveFileDialog())
                        {
                            SaveDialog.Filter = "Excel (2010) (.xlsx)|*.xlsx";
                            if (SaveDialog.ShowDialog() != DialogResult.Cancel)
                            {
                                // The dialog filter offers only .xlsx, so ExportToExceltoPdf takes
                                // its .xlsx branch.
                                ExportToExceltoPdf(SaveDialog.FileName, this.MovementsGridView, this.MovementsGridControl, false);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                if (ownsEvents)
                    bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Updates the "Preview" cell of the focused field when a format is chosen. FECHA fields
        /// preview today's date in that format, and any other type goes through the number
        /// formatter. "Sin Formato" leaves the preview unchanged, and any exception is swallowed.
        /// </summary>
        private void FormatRepositoryItemGridLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                GridLookUpEdit editor = (GridLookUpEdit)sender;
                if (editor.Text != "Sin Formato")
                {
                    string formatname = Convert.ToString(FieldsGridView.GetFocusedRowCellValue("Format"));
                    string preview = (Convert.ToString(FieldsGridView.GetFocusedRowCellValue("Type")) == "FECHA") ?
                        CLS_PDFUtility.GetDateToFormat(DateTime.Now.ToString("yyyy-MM-dd"), editor.Text):
                        CLS_PDFUtility.GetNumberToFormat(DateTime.Now.ToString("100000.50"), editor.Text);
                    FieldsGridView.SetFocusedRowCellValue("Preview", preview);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Rebuilds the target list every time it opens: "Solo Fila" first, then the Name of each
        /// field ticked in FieldsGridView, skipping duplicates. This means a mark can only target a
        /// column that is also being searched.
        /// </summary>
        private void ColumnMarkComboBoxEdit_BeforePopup(object sender, EventArgs e)
        {
            this.ColumnMarkComboBoxEdit.Properties.Items.Clear();
            this.ColumnMarkComboBoxEdit.Properties.Items.Add("Solo Fila");
            int[] rowSelected = FieldsGridView.GetSelectedRows();
            if (rowSelected?.Length > 0)
            {
                foreach (int i in rowSelected)
                {
                    object colName = FieldsGridView.GetRowCellValue(i, "Name");
                    if (!this.ColumnMarkComboBoxEdit.Properties.Items.Contains(colName))
                    {
                        this.ColumnMarkComboBoxEdit.Properties.Items.Add(colName);
                    }
                }
            }
        }
        /// <summary>
        /// Filters the format lookup to rows whose Type matches the focused field's Type. "Sin
        /// Formato" has an empty Type, so it never matches. No match gives an empty table with the
        /// same columns. A Type that is not a FieldType name makes Enum.Parse throw; the exception
        /// is swallowed and the previous list stays.
        /// </summary>
        private void FormatRepositoryItemGridLookUpEdit_BeforePopup(object sender, EventArgs e)
        {
            try
            {
                string FieldType = Convert.ToString(FieldsGridView.GetFocusedRowCellValue("Type"));
                CLS_PDFUtility.FieldType fieldType = (CLS_PDFUtility.FieldType)Enum.Parse(typeof(CLS_PDFUtility.FieldType), FieldType);
                GridLookUpEdit editor = (GridLookUpEdit)sender;
                if (dtFormats.Select("Type = '" + FieldType + "'").Length > 0)
                {
                    editor.Properties.DataSource = dtFormats.Select("Type = '" + FieldType + "'").CopyToDataTable();
                }
                else
                {
                    editor.Properties.DataSource = dtFormats.Clone();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Applies print options to the view and exports by extension: .xls through ExportToXls,
        /// .xlsx with the options built here. Any other extension writes nothing, and the
        /// missing-file message then appears. "Exportación Terminada" is shown in every case.
        /// </summary>
        private void ExportToExceltoPdf(String FileName, DevExpress.XtraGrid.Views.Grid.GridView DataView, DevExpress.XtraGrid.GridControl GridC, bool AutoSize)
        {
            string type = new FileInfo(FileName).Extension;
            DataView.OptionsPrint.PrintFooter = false;
            DataView.OptionsPrint.UsePrintStyles = false;
            DataView.OptionsPrint.PrintDetails = true;
            DataView.OptionsPrint.PrintPreview = true;
            DataView.OptionsPrint.AutoWidth = AutoSize;
            DataView.OptionsPrint.ExpandAllDetails = true;
            DataView.OptionsPrint.ExpandAllGroups = true;
            DataView.OptionsBehavior.AutoPopulateColumns = true;
            DataView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            DataView.BestFitColumns();
            // The constructor sets text mode, and the next lines replace it with Value mode, so
            // cells carry their underlying values instead of the grid's display text.
            var options = new DevExpress.XtraPrinting.XlsxExportOptions(DevExpress.XtraPrinting.TextExportMode.Text);
            options.ExportMode = DevExpress.XtraPrinting.XlsxExportMode.SingleFile;
            options.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
            switch (type)
            {
                case ".xls":
                    GridC.ExportToXls(FileName);
                    break;
                case ".xlsx":
                    GridC.ExportToXlsx(FileName, options);
                    break;
            }
            //---Check that the file exists before opening it---
            if (File.Exists(FileName))
            {
                try
                {
                    // Opens the exported file with the application associated with its extension;
                    // a failure only produces the message below.
                    System.Diagnostics.Process.Start(FileName);
                }
                catch
                {
                    MessageBox.Show("El archivo no se pudo abrir." + Environment.NewLine + Environment.NewLine + "Path: " + FileName, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("El archivo no se pudo guardar." + Environment.NewLine + Environment.NewLine + "Path: " + FileName, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            MessageBox.Show("Exportación Terminada", "Exportación", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Checks the combos in order and stops at the first gap: mark type chosen; with type 2 a
        /// grouping column chosen; position chosen; and, unless the position is 4, a target column
        /// chosen. The failure message is shown here, so callers only see false.
        /// </summary>
        private bool ValidForm()
        {
            try
            {
                if (PDFTypeMarkcomboBoxEdit.SelectedIndex < 0)
                {
                    throw new Exception("No ha seleccionado el tipo de marca");                     
                }
                if (PDFTypeMarkcomboBoxEdit.SelectedIndex == 2)
                {
                    if (FieldMarkcomboBoxEdit.SelectedIndex < 0)
                    {
                        throw new Exception("No ha seleccionado la columna a ordenar");
                    }                        
                }
                if (PositionMarkcomboBoxEdit.SelectedIndex < 0)
                {
                    throw new Exception("No ha seleccionado la posición de la marca");
                }
               
                if (PositionMarkcomboBoxEdit.SelectedIndex != 4)
                {
                    if (ColumnMarkComboBoxEdit.SelectedIndex < 0)
                    {
                        throw new Exception("No ha seleccionado la columna a marcar");
                    }
                }
                    
                return true;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information); return false; }
        }
        /// <summary>
        /// Applies the search results to dtReport in three steps. If any result is invalid, it
        /// opens the duplicate resolver on the conflicting rows. It then writes the first valid
        /// result of each movement into its row. With mark type 2, it numbers the found rows within
        /// each value of the chosen column.
        /// </summary>
        private void Resolve(DataTable dtConlicts)
        {
            try
            {
                List<int> invalidFind;
                // FINISHEDSEARCH passes in the table returned by the search. A non-null table is
                // used as it is; a null table is built from the invalid results.
                if (PDFBAL.PDFSearchResults.FindAll(x => x.ItIsValid == false).Count > 0)
                {
                    if (dtConlicts == null)
                    {
                        if (PDFBAL.PDFSearchResults != null && PDFBAL.PDFSearchResults.Count > 0)
                        {
                            // Distinct removes repeated ids. For example, invalid results for ids
                            // 4, 4 and 9 give the filter "No in (4,9)".
                            invalidFind = PDFBAL.PDFSearchResults.Where(w => w.ItIsValid == false).Select(x => x.Id).Distinct().ToList();
                            if (invalidFind != null && invalidFind.Count > 0)
                            {
                                dtConlicts = dtReport.Select("No in (" + string.Join<int>(",", invalidFind) + ")").CopyToDataTable();
                            }

                        }
                    }
                    PdfDuplicateResolverForm formConfig = new PdfDuplicateResolverForm();
                    formConfig.FileName = PDFFileName;
                    formConfig.DataTableDuplicates = dtConlicts;
                    // The resolver gets the same result list, and the loop below reads ItIsValid
                    // from it after the dialog closes.
                    formConfig.ListSearchResultInfo = PDFBAL.PDFSearchResults;
                    formConfig.ShowDialog();
                }
                foreach (DataRow row in dtReport.Rows)
                {
                    try
                    {
                        System.Console.WriteLine(Convert.ToInt32(row["No"]));
                        // Find returns only the first valid result for the id. Rows with no valid
                        // result keep their previous values.
                        CLS_PDFSearchResult_Info result = PDFBAL.PDFSearchResults.Find(x => x.Id == Convert.ToInt32(row["No"]) && x.ItIsValid == true);
                        if (result != null)
                        {
                            row["Encontrado"] = true;
                            row["OrdenDeBusqueda"] = result.Order;
                            row["Pagina"] = result.Page;

                            // Mark type 1 uses the search order itself as the mark.
                            if (PDFTypeMarkcomboBoxEdit.SelectedIndex == 1)
                            {
                                row["MarcaEnPDF"] = result.Order;
                                // A row that has no entry in the mark list throws here. The
                                // per-row catch logs it and moves on, and the values already
                                // written to the row stay.
                                ListMarkingConfigurationInfo.Find(x => x.Id == Convert.ToInt32(row["No"])).Text = result.Order.ToString();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                    }
                }
                #region Ordena por Columna y pone el orden
                // Mark type 2 groups the rows by the value of the "Valor" column and numbers the
                // found rows of each group by their order in the PDF.
                if (PDFTypeMarkcomboBoxEdit.SelectedIndex == 2)
                {
                    try
                    {
                        int[] rowSelected = MovementsGridView.GetSelectedRows();
                        List<int> indexs = new List<int>();
                        List<string> listEvaluate = new List<string>();
                        DataTable dtLocal = null;

                        // The ticked grid rows are used when any are ticked; otherwise the
                        // conflict table is used. With neither, dtLocal is null, the loop throws
                        // and the section only logs the error.
                        if (MovementsGridView.SelectedRowsCount > 0)
                        {
                            foreach (int indexRow in rowSelected)
                            {
                                indexs.Add(Convert.ToInt32(MovementsGridView.GetRowCellValue(indexRow, "No")));
                            }
                            dtLocal = dtReport.Select("No in (" + string.Join<int>(",", indexs) + ")").CopyToDataTable();

                            foreach (int indexRow in rowSelected)
                            {
                                string evaluate = Convert.ToString(MovementsGridView.GetRowCellValue(indexRow, FieldMarkcomboBoxEdit.Text));
                                if (!listEvaluate.Exists(x => x == evaluate))
                                {
                                    listEvaluate.Add(evaluate);
                                }
                            }
                        }
                        else
                        {
                            dtLocal = dtConlicts;
                            foreach (DataRow irow in dtLocal.Rows)
                            {
                                if (!listEvaluate.Exists(x => x == Convert.ToString(irow[FieldMarkcomboBoxEdit.Text])))
                                {
                                    listEvaluate.Add(Convert.ToString(irow[FieldMarkcomboBoxEdit.Text]));
                                }
                            }
                        }
                        foreach (var item in listEvaluate)
                        {
                            // Single quotes in the value are doubled for the filter expression, so
                            // O'Brien is written as 'O''Brien'. Groups with no found rows are
                            // skipped.
                            DataRow[] foundRows = dtLocal.Select(FieldMarkcomboBoxEdit.Text + "= '" + item.Replace("'", "''") + "' AND ENCONTRADO = 1 ");
                            if (foundRows.Length == 0) continue;
                            DataTable dtsort = foundRows.CopyToDataTable();

                            dtsort.DefaultView.Sort = "OrdenDeBusqueda ASC";
                            // ToTable(true) keeps the sorted order and removes fully identical
                            // rows.
                            dtsort = dtsort.DefaultView.ToTable(true);
                            // Numbering restarts at 1 for each group. For example, the group "ABC"
                            // with OrdenDeBusqueda values 5, 2 and 9 gets "ABC 1" for the row with
                            // order 2, "ABC 2" for 5 and "ABC 3" for 9.
                            int Order = 1;
                            foreach (DataRow sr in dtsort.Rows)
                            {
                                // This relies on "No" being the 1-based position of the row in
                                // dtReport, so No 7 addresses Rows[6].
                                int index = (Convert.ToInt32(sr["No"]));
                                dtReport.Rows[index - 1]["MarcaEnPDF"] =
                                String.Format("{0} {1}", Convert.ToString(dtReport.Rows[(Convert.ToInt32(sr["No"])) - 1][FieldMarkcomboBoxEdit.Text]),
                                Order);

                                // Rows without a mark entry get only the grid value.
                                CLS_MarkingConfiguration_Info markConfig = ListMarkingConfigurationInfo.Find(x => x.Id == index);
                                if (markConfig != null)
                                    markConfig.Text = String.Format("{0} {1}", Convert.ToString(dtReport.Rows[(Convert.ToInt32(sr["No"])) - 1][FieldMarkcomboBoxEdit.Text]),
                                Order);
                                Order++;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                    }
                }
                #endregion

            }
            catch (Exception ex)
            {
                // The "Resolve:" prefix shows where the error came from. The toolbar handler shows
                // it to the user, while the callback path only logs it.
                throw new Exception("Resolve: " + ex.Message);
            }
        }
        /// <summary>
        /// Metodo para inicializar las Posiciones de la marca
        /// </summary>
        private void LoadPositions()
        {
            // Combo items are added in array order, so SelectedIndex i is Positions[i].
            // ApplyConfigSimpleButton_Click casts that index to Posicion.
            string[] Positions = CLS_PDFUtility.Positions;
            DataTable dtPositions = new DataTable();
            dtPositions.Columns.Add("Id", typeof(Int32));
            dtPositions.Columns.Add("Name", typeof(String));
            for (int i = 0; i < Positions.Length; i++)
            {
                dtPositions.Rows.Add(new object[] { i, Positions[i] });
            }
            PositionMarkcomboBoxEdit.Properties.Items.AddRange(Positions);
        }
        /// <summary>
        /// Metodo para inicializar los Formatos de campo
        /// </summary>
        private void LoadFormatFields()
        {
            // Ids run on without gaps: 0 is "Sin Formato", the date formats follow from 1, and the
            // money formats continue the count. For example, with three date formats the money
            // formats start at Id 4. ValueMember is Name, so a field's Format cell stores the
            // format name.
            this.dtFormats = new DataTable();
            this.dtFormats.Columns.Add("Id", typeof(Int32));
            this.dtFormats.Columns.Add("Name", typeof(String));
            this.dtFormats.Columns.Add("Type", typeof(String));
            this.dtFormats.Rows.Add(new object[] { 0, "Sin Formato", String.Empty });
            int i = 1;
            foreach (string format in CLS_PDFUtility.FormatosFecha)
            {
                this.dtFormats.Rows.Add(new object[] { i, format, "FECHA" });
                i++;
            }
            foreach (string format in CLS_PDFUtility.FormatosMoneda)
            {
                this.dtFormats.Rows.Add(new object[] { i, format, "NUMERO" });
                i++;
            }
            this.FormatRepositoryItemGridLookUpEdit.DataSource = dtFormats;
            this.FormatRepositoryItemGridLookUpEdit.DisplayMember = "Name";
            this.FormatRepositoryItemGridLookUpEdit.ValueMember = "Name";
        }
        /// <summary>
        /// Metodo para inicializar los campos de búsqueda
        /// </summary>
        private void LoadField()
        {
            // Rebuilds Fields from dtReport's columns. Each column gets a type and a default
            // format from its DataType and starts unticked. Every column name goes into the
            // grouping combo, and the target combo is reset to "Solo Fila". Binding Fields to
            // FieldsGridControl makes ticking a row set Field.Selected.
            try
            {
                this.FieldMarkcomboBoxEdit.Properties.Items.Clear();
                this.Fields = new List<CLS_PDFUtility.Field>();
                this.ColumnMarkComboBoxEdit.Properties.Items.Clear();
                this.ColumnMarkComboBoxEdit.Properties.Items.Add("Solo Fila");
                foreach (DataColumn column in dtReport.Columns)
                {
                    this.Fields.Add(new CLS_PDFUtility.Field()
                    {
                        Name = column.ColumnName,
                        Type = CLS_PDFUtility.GetFieldType(column.DataType),
                        Format = CLS_PDFUtility.GetDefaultFormat(column.DataType),
                        Preview = "",
                        Selected = false
                    });

                    this.FieldMarkcomboBoxEdit.Properties.Items.Add(column.ColumnName);
                }
                this.FieldsGridControl.DataSource = this.Fields;
            }
            catch (Exception ex)
            {
                throw new Exception("LoadField: " + ex.Message);
            }
        }
        /// <summary>
        /// The order of TypeMarking matters, because other handlers test mark-type indexes 1 and 2
        /// directly.
        /// </summary>
        private void LoadConfigControls()
        { 
            TypeFieldsRepositoryItemComboBox.Items.AddRange(CLS_PDFUtility.FieldTypeData);
            PDFTypeMarkcomboBoxEdit.Properties.Items.AddRange(CLS_PDFUtility.TypeMarking);
        }
        /// <summary>
        /// Evento para los Evento Personalizados de Thread
        /// </summary>
        private void EventCallBackGral(object sender, CLS_BackgroundResponse e)
        {
            try
            {
                if (e.Response != null)
                {
                    switch (e.Response.StepCustom)
                    {
                        case "ERROR":
                            bEnableEvents = true;
                            if (this.LoadingSplash.Visible) this.LoadingSplash.Hide();
                            if (!string.IsNullOrWhiteSpace(e.Response.MssgError))
                            {
                                MessageBox.Show(e.Response.MssgError, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            break;
                        case "SHOWSPLASH":
                            this.LoadingSplash.Show(e.Response.MssgGral, e.Response.MssgDet);
                            break;
                        case "FINISHEDSEARCH":
                            this.ReadPDFTimer.Stop();
                            bEnableEvents = true;
                            if (this.LoadingSplash.Visible) this.LoadingSplash.Hide();
                            // Runs after the gate is reopened and the splash hidden, so the
                            // resolver dialog opens on a free form.
                            Resolve(e.Response.TableValue);
                            if (!string.IsNullOrWhiteSpace(e.Response.MssgGral))
                            {
                                MessageBox.Show(e.Response.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            break;
                        case "FINISHED":
                            this.ReadPDFTimer.Stop();
                            bEnableEvents = true;
                            if (this.LoadingSplash.Visible) this.LoadingSplash.Hide();
                            if (e.Response.BoolValue)
                            {
                                System.Diagnostics.Process.Start(e.Response.StrValue);
                            }
                            if (!string.IsNullOrWhiteSpace(e.Response.MssgGral))
                            {
                                MessageBox.Show(e.Response.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Paints rows whose Encontrado is false with a salmon-to-seashell gradient. The gate check
        /// means rows are not coloured while any guarded action holds it. Negative row handles,
        /// which the grid uses for non-data rows, are skipped.
        /// </summary>
        private void MovementsGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                if (bEnableEvents)
                {
                    bEnableEvents = false;
                    // RowStyle runs for every painted row; a DBNull or empty "Encontrado" is
                    // not coloured.
                    if (
                            (dtReport != null && dtReport.Rows.Count > 0) && e.RowHandle >=0 &&
                            (MovementsGridView.GetRowCellValue(e.RowHandle, "Encontrado") as bool?) == false
                        )
                    {
                        e.Appearance.BackColor = Color.Salmon;
                        e.Appearance.BackColor2 = Color.SeaShell;
                    }
                    bEnableEvents = true;
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("MovementsGridView_RowStyle: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion Eventos

        #region Diseñador
        /// <summary>
        /// Container for non-visual components such as ReadPDFTimer and popupMenu1; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SplitContainerControl MainSplitContainerControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl MovementsGridControl;
        /// <summary>
        /// Multi-select in checkbox mode, so GetSelectedRows and SelectedRowsCount report the
        /// ticked movement rows used by Apply, Start and Resolve.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView MovementsGridView;
        private DevExpress.XtraPdfViewer.PdfViewer EstadoDeCuentaPdfViewer;
        private DevExpress.XtraBars.BarButtonItem ApplyBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage GeneralRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GeneralRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem StartBarButtonItem;
        /// <summary>
        /// Ticks every 1000 ms while started; it is started in StartBarButtonItem_ItemClick and
        /// stopped in the finish steps.
        /// </summary>
        private System.Windows.Forms.Timer ReadPDFTimer;
        private DevExpress.XtraBars.BarButtonItem ExcelBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem;
        private DevExpress.XtraBars.BarButtonItem LoadBarButtonItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl FieldsGridControl;
        /// <summary>
        /// Its checkbox selector is bound to each Field's Selected, which is the flag
        /// StartBarButtonItem_ItemClick filters on.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView FieldsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnNamegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnTypeGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn FormatGridColumn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox TypeFieldsRepositoryItemComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox FieldFormatRepositoryItemComboBox;
        private DevExpress.XtraEditors.LabelControl timeLabelControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem LoadExcelbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem LoadPDFbarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn PreviewgridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit FormatRepositoryItemGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView FormatRepositoryItemGridLookUpEditView;
        private DevExpress.XtraBars.BarButtonItem ConfigFieldBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ShowPDFBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem ConfigbarButtonItem;
        private DevExpress.XtraEditors.SplitContainerControl ConfigurationSplitContainerControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem FieldConfigurationlayoutControlItem;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem MainConfig1layoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem TaglayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControl PDFlayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.ComboBoxEdit ColumnMarkComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit PositionMarkcomboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.SimpleButton DesingMarkSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private System.Windows.Forms.FontDialog fontDialog1;
        private DevExpress.XtraEditors.SimpleButton ApplyConfigSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.ComboBoxEdit FieldMarkcomboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit PDFTypeMarkcomboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        /// <summary>
        /// Its layout item has Visibility set to Never, so this editor is not shown.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textMarkTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraBars.BarButtonItem ResolveBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;

        /// <summary>
        /// Disposes the designer container before the base form cleans up its own resources.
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
        /// Builds the layout. The left side of the main split stacks the field grid and mark
        /// settings above the movements grid, and the right side holds the PDF viewer, starting
        /// collapsed. It also creates the four ribbon groups and wires every event handler above.
        /// The Name set near the end is the text Load shows in the status bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankStatementMarkingForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.timeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.MainSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.ConfigurationSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.FieldsGridControl = new DevExpress.XtraGrid.GridControl();
            this.FieldsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColumnNamegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnTypeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TypeFieldsRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.FormatGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FormatRepositoryItemGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.FormatRepositoryItemGridLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PreviewgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FieldFormatRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.textMarkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FieldMarkcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PDFTypeMarkcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ApplyConfigSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DesingMarkSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ColumnMarkComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PositionMarkcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.FieldConfigurationlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.MovementsGridControl = new DevExpress.XtraGrid.GridControl();
            this.MovementsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MainConfig1layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.PDFlayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.EstadoDeCuentaPdfViewer = new DevExpress.XtraPdfViewer.PdfViewer();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.GeneralRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.GeneralRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.LoadBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LoadExcelbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LoadPDFbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ConfigbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ConfigFieldBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.StartBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ResolveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ApplyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ExcelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ShowPDFBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ReadPDFTimer = new System.Windows.Forms.Timer(this.components);
            this.barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TaglayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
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
            ((System.ComponentModel.ISupportInitialize)(this.ConfigurationSplitContainerControl)).BeginInit();
            this.ConfigurationSplitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FieldsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeFieldsRepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormatRepositoryItemGridLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormatRepositoryItemGridLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldFormatRepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textMarkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldMarkcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDFTypeMarkcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnMarkComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PositionMarkcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldConfigurationlayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MovementsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MovementsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainConfig1layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDFlayoutControl)).BeginInit();
            this.PDFlayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaglayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ApplyBarButtonItem,
            this.StartBarButtonItem,
            this.ExcelBarButtonItem,
            this.barButtonItem,
            this.LoadBarButtonItem,
            this.LoadExcelbarButtonItem,
            this.LoadPDFbarButtonItem,
            this.ConfigFieldBarButtonItem,
            this.ShowPDFBarButtonItem,
            this.ConfigbarButtonItem,
            this.ResolveBarButtonItem});
            this.RibbonControl.MaxItemId = 21;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.GeneralRibbonPage});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(798, 141);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Location = new System.Drawing.Point(0, 141);
            this.ClientPanel.Size = new System.Drawing.Size(798, 434);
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
            this.layoutControl1.Controls.Add(this.timeLabelControl);
            this.layoutControl1.Controls.Add(this.MainSplitContainerControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1074, 296, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(798, 434);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // timeLabelControl
            // 
            this.timeLabelControl.Location = new System.Drawing.Point(12, 12);
            this.timeLabelControl.Name = "timeLabelControl";
            this.timeLabelControl.Size = new System.Drawing.Size(104, 13);
            this.timeLabelControl.StyleController = this.layoutControl1;
            this.timeLabelControl.TabIndex = 8;
            this.timeLabelControl.Text = "Tiempo Transcurrido: ";
            // 
            // MainSplitContainerControl
            // 
            this.MainSplitContainerControl.Collapsed = true;
            this.MainSplitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.MainSplitContainerControl.Location = new System.Drawing.Point(12, 29);
            this.MainSplitContainerControl.Name = "MainSplitContainerControl";
            this.MainSplitContainerControl.Panel1.Controls.Add(this.layoutControl2);
            this.MainSplitContainerControl.Panel1.Text = "Panel1";
            this.MainSplitContainerControl.Panel2.Controls.Add(this.PDFlayoutControl);
            this.MainSplitContainerControl.Panel2.Text = "Panel2";
            this.MainSplitContainerControl.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.MainSplitContainerControl.Size = new System.Drawing.Size(774, 393);
            this.MainSplitContainerControl.SplitterPosition = 402;
            this.MainSplitContainerControl.TabIndex = 4;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.ConfigurationSplitContainerControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(764, 393);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ConfigurationSplitContainerControl
            // 
            this.ConfigurationSplitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.ConfigurationSplitContainerControl.Horizontal = false;
            this.ConfigurationSplitContainerControl.Location = new System.Drawing.Point(12, 12);
            this.ConfigurationSplitContainerControl.Name = "ConfigurationSplitContainerControl";
            this.ConfigurationSplitContainerControl.Panel1.AutoScroll = true;
            this.ConfigurationSplitContainerControl.Panel1.Controls.Add(this.layoutControl4);
            this.ConfigurationSplitContainerControl.Panel1.Text = "Panel1";
            this.ConfigurationSplitContainerControl.Panel2.Controls.Add(this.layoutControl5);
            this.ConfigurationSplitContainerControl.Panel2.Text = "Panel2";
            this.ConfigurationSplitContainerControl.Size = new System.Drawing.Size(740, 369);
            this.ConfigurationSplitContainerControl.SplitterPosition = 320;
            this.ConfigurationSplitContainerControl.TabIndex = 9;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.FieldsGridControl);
            this.layoutControl4.Controls.Add(this.groupControl2);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(740, 320);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // FieldsGridControl
            // 
            this.FieldsGridControl.Location = new System.Drawing.Point(2, 2);
            this.FieldsGridControl.MainView = this.FieldsGridView;
            this.FieldsGridControl.MenuManager = this.RibbonControl;
            this.FieldsGridControl.Name = "FieldsGridControl";
            this.FieldsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.TypeFieldsRepositoryItemComboBox,
            this.FieldFormatRepositoryItemComboBox,
            this.FormatRepositoryItemGridLookUpEdit});
            this.FieldsGridControl.Size = new System.Drawing.Size(700, 158);
            this.FieldsGridControl.TabIndex = 4;
            this.FieldsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.FieldsGridView});
            // 
            // FieldsGridView
            // 
            this.FieldsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColumnNamegridColumn,
            this.ColumnTypeGridColumn,
            this.FormatGridColumn,
            this.PreviewgridColumn});
            this.FieldsGridView.GridControl = this.FieldsGridControl;
            this.FieldsGridView.Name = "FieldsGridView";
            this.FieldsGridView.OptionsSelection.CheckBoxSelectorField = "Selected";
            this.FieldsGridView.OptionsSelection.MultiSelect = true;
            this.FieldsGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.FieldsGridView.OptionsView.ShowGroupPanel = false;
            this.FieldsGridView.OptionsView.ShowViewCaption = true;
            this.FieldsGridView.ViewCaption = "Campos de Búsqueda";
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
            this.FormatRepositoryItemGridLookUpEdit.PopupView = this.FormatRepositoryItemGridLookUpEditView;
            this.FormatRepositoryItemGridLookUpEdit.ShowFooter = false;
            this.FormatRepositoryItemGridLookUpEdit.BeforePopup += new System.EventHandler(this.FormatRepositoryItemGridLookUpEdit_BeforePopup);
            this.FormatRepositoryItemGridLookUpEdit.EditValueChanged += new System.EventHandler(this.FormatRepositoryItemGridLookUpEdit_EditValueChanged);
            // 
            // FormatRepositoryItemGridLookUpEditView
            // 
            this.FormatRepositoryItemGridLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.FormatRepositoryItemGridLookUpEditView.Name = "FormatRepositoryItemGridLookUpEditView";
            this.FormatRepositoryItemGridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.FormatRepositoryItemGridLookUpEditView.OptionsView.ShowGroupPanel = false;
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
            // FieldFormatRepositoryItemComboBox
            // 
            this.FieldFormatRepositoryItemComboBox.AutoHeight = false;
            this.FieldFormatRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FieldFormatRepositoryItemComboBox.Name = "FieldFormatRepositoryItemComboBox";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.layoutControl7);
            this.groupControl2.Location = new System.Drawing.Point(2, 164);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(700, 143);
            this.groupControl2.TabIndex = 10;
            this.groupControl2.Text = "Configuración de Marca";
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.textMarkTextEdit);
            this.layoutControl7.Controls.Add(this.FieldMarkcomboBoxEdit);
            this.layoutControl7.Controls.Add(this.PDFTypeMarkcomboBoxEdit);
            this.layoutControl7.Controls.Add(this.ApplyConfigSimpleButton);
            this.layoutControl7.Controls.Add(this.DesingMarkSimpleButton);
            this.layoutControl7.Controls.Add(this.ColumnMarkComboBoxEdit);
            this.layoutControl7.Controls.Add(this.PositionMarkcomboBoxEdit);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(2, 23);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControl7.Size = new System.Drawing.Size(696, 118);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // textMarkTextEdit
            // 
            this.textMarkTextEdit.Location = new System.Drawing.Point(158, 12);
            this.textMarkTextEdit.MenuManager = this.RibbonControl;
            this.textMarkTextEdit.Name = "textMarkTextEdit";
            this.textMarkTextEdit.Size = new System.Drawing.Size(180, 20);
            this.textMarkTextEdit.StyleController = this.layoutControl7;
            this.textMarkTextEdit.TabIndex = 21;
            // 
            // FieldMarkcomboBoxEdit
            // 
            this.FieldMarkcomboBoxEdit.Enabled = false;
            this.FieldMarkcomboBoxEdit.Location = new System.Drawing.Point(488, 36);
            this.FieldMarkcomboBoxEdit.MenuManager = this.RibbonControl;
            this.FieldMarkcomboBoxEdit.Name = "FieldMarkcomboBoxEdit";
            this.FieldMarkcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FieldMarkcomboBoxEdit.Size = new System.Drawing.Size(196, 20);
            this.FieldMarkcomboBoxEdit.StyleController = this.layoutControl7;
            this.FieldMarkcomboBoxEdit.TabIndex = 20;
            // 
            // PDFTypeMarkcomboBoxEdit
            // 
            this.PDFTypeMarkcomboBoxEdit.Location = new System.Drawing.Point(158, 36);
            this.PDFTypeMarkcomboBoxEdit.MenuManager = this.RibbonControl;
            this.PDFTypeMarkcomboBoxEdit.Name = "PDFTypeMarkcomboBoxEdit";
            this.PDFTypeMarkcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PDFTypeMarkcomboBoxEdit.Size = new System.Drawing.Size(180, 20);
            this.PDFTypeMarkcomboBoxEdit.StyleController = this.layoutControl7;
            this.PDFTypeMarkcomboBoxEdit.TabIndex = 18;
            this.PDFTypeMarkcomboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.PDFTypeMarkcomboBoxEdit_SelectedIndexChanged);
            // 
            // ApplyConfigSimpleButton
            // 
            this.ApplyConfigSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ApplyConfigSimpleButton.ImageOptions.Image")));
            this.ApplyConfigSimpleButton.Location = new System.Drawing.Point(492, 84);
            this.ApplyConfigSimpleButton.Name = "ApplyConfigSimpleButton";
            this.ApplyConfigSimpleButton.Size = new System.Drawing.Size(192, 22);
            this.ApplyConfigSimpleButton.StyleController = this.layoutControl7;
            this.ApplyConfigSimpleButton.TabIndex = 17;
            this.ApplyConfigSimpleButton.Text = "Guardar";
            this.ApplyConfigSimpleButton.Click += new System.EventHandler(this.ApplyConfigSimpleButton_Click);
            // 
            // DesingMarkSimpleButton
            // 
            this.DesingMarkSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DesingMarkSimpleButton.ImageOptions.Image")));
            this.DesingMarkSimpleButton.Location = new System.Drawing.Point(162, 84);
            this.DesingMarkSimpleButton.Name = "DesingMarkSimpleButton";
            this.DesingMarkSimpleButton.Size = new System.Drawing.Size(176, 22);
            this.DesingMarkSimpleButton.StyleController = this.layoutControl7;
            this.DesingMarkSimpleButton.TabIndex = 16;
            this.DesingMarkSimpleButton.Text = "Diseñar Marca";
            this.DesingMarkSimpleButton.Click += new System.EventHandler(this.DesingMarkSimpleButton_Click);
            // 
            // ColumnMarkComboBoxEdit
            // 
            this.ColumnMarkComboBoxEdit.Location = new System.Drawing.Point(488, 60);
            this.ColumnMarkComboBoxEdit.MenuManager = this.RibbonControl;
            this.ColumnMarkComboBoxEdit.Name = "ColumnMarkComboBoxEdit";
            this.ColumnMarkComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ColumnMarkComboBoxEdit.Size = new System.Drawing.Size(196, 20);
            this.ColumnMarkComboBoxEdit.StyleController = this.layoutControl7;
            this.ColumnMarkComboBoxEdit.TabIndex = 12;
            this.ColumnMarkComboBoxEdit.BeforePopup += new System.EventHandler(this.ColumnMarkComboBoxEdit_BeforePopup);
            // 
            // PositionMarkcomboBoxEdit
            // 
            this.PositionMarkcomboBoxEdit.Location = new System.Drawing.Point(158, 60);
            this.PositionMarkcomboBoxEdit.MenuManager = this.RibbonControl;
            this.PositionMarkcomboBoxEdit.Name = "PositionMarkcomboBoxEdit";
            this.PositionMarkcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PositionMarkcomboBoxEdit.Size = new System.Drawing.Size(180, 20);
            this.PositionMarkcomboBoxEdit.StyleController = this.layoutControl7;
            this.PositionMarkcomboBoxEdit.TabIndex = 11;
            this.PositionMarkcomboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.PositionMarkcomboBoxEdit_SelectedIndexChanged);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.layoutControlItem26,
            this.layoutControlItem23,
            this.emptySpaceItem5,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.emptySpaceItem8,
            this.layoutControlItem5,
            this.emptySpaceItem10,
            this.layoutControlItem30});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(696, 118);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.PDFTypeMarkcomboBoxEdit;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(330, 24);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(330, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "Tipo Marca";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.DesingMarkSimpleButton;
            this.layoutControlItem26.Location = new System.Drawing.Point(150, 72);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(180, 26);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(180, 26);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(180, 26);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.ApplyConfigSimpleButton;
            this.layoutControlItem23.Location = new System.Drawing.Point(480, 72);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(196, 26);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(196, 26);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(196, 26);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(330, 72);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(150, 26);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(150, 26);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(150, 26);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.PositionMarkcomboBoxEdit;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(330, 24);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(330, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "Posición de Marca";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.ColumnMarkComboBoxEdit;
            this.layoutControlItem25.Location = new System.Drawing.Point(330, 48);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(346, 24);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(346, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(346, 24);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "Lugar de Marca(Columna/Fila)";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(143, 13);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(150, 26);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(150, 26);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(150, 26);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textMarkTextEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem5.Text = "Texto de Marca";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(143, 13);
            this.layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(330, 0);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(346, 24);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.FieldMarkcomboBoxEdit;
            this.layoutControlItem30.Location = new System.Drawing.Point(330, 24);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(346, 24);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(346, 24);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(346, 24);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "Valor";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(143, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22,
            this.simpleSeparator1,
            this.emptySpaceItem3,
            this.emptySpaceItem7,
            this.FieldConfigurationlayoutControlItem});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(740, 320);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.groupControl2;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 162);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(704, 147);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(704, 147);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(704, 147);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 309);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.simpleSeparator1.Size = new System.Drawing.Size(740, 1);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(704, 162);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(36, 147);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 310);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(740, 10);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FieldConfigurationlayoutControlItem
            // 
            this.FieldConfigurationlayoutControlItem.Control = this.FieldsGridControl;
            this.FieldConfigurationlayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.FieldConfigurationlayoutControlItem.MaxSize = new System.Drawing.Size(704, 162);
            this.FieldConfigurationlayoutControlItem.MinSize = new System.Drawing.Size(704, 162);
            this.FieldConfigurationlayoutControlItem.Name = "FieldConfigurationlayoutControlItem";
            this.FieldConfigurationlayoutControlItem.Size = new System.Drawing.Size(740, 162);
            this.FieldConfigurationlayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.FieldConfigurationlayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.FieldConfigurationlayoutControlItem.TextVisible = false;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.MovementsGridControl);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(740, 39);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // MovementsGridControl
            // 
            this.MovementsGridControl.Location = new System.Drawing.Point(2, 12);
            this.MovementsGridControl.MainView = this.MovementsGridView;
            this.MovementsGridControl.MenuManager = this.RibbonControl;
            this.MovementsGridControl.Name = "MovementsGridControl";
            this.MovementsGridControl.Size = new System.Drawing.Size(719, 20);
            this.MovementsGridControl.TabIndex = 0;
            this.MovementsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MovementsGridView});
            // 
            // MovementsGridView
            // 
            this.MovementsGridView.GridControl = this.MovementsGridControl;
            this.MovementsGridView.Name = "MovementsGridView";
            this.MovementsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.MovementsGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.MovementsGridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.False;
            this.MovementsGridView.OptionsSelection.MultiSelect = true;
            this.MovementsGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.MovementsGridView.OptionsView.ShowGroupPanel = false;
            this.MovementsGridView.OptionsView.ShowViewCaption = true;
            this.MovementsGridView.ViewCaption = "Información";
            this.MovementsGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.MovementsGridView_RowStyle);
            this.MovementsGridView.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.MovementsGridView_CustomRowCellEditForEditing);
            this.MovementsGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.MovementsGridView_FocusedRowChanged);
            this.MovementsGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.MovementsGridView_CellValueChanged);
            this.MovementsGridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.MovementsGridView_CellValueChanging);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            this.layoutControlGroup4.Size = new System.Drawing.Size(723, 44);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.MovementsGridControl;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(723, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.MainConfig1layoutControlItem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(764, 393);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // MainConfig1layoutControlItem
            // 
            this.MainConfig1layoutControlItem.Control = this.ConfigurationSplitContainerControl;
            this.MainConfig1layoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.MainConfig1layoutControlItem.Name = "MainConfig1layoutControlItem";
            this.MainConfig1layoutControlItem.Size = new System.Drawing.Size(744, 373);
            this.MainConfig1layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.MainConfig1layoutControlItem.TextVisible = false;
            // 
            // PDFlayoutControl
            // 
            this.PDFlayoutControl.Controls.Add(this.EstadoDeCuentaPdfViewer);
            this.PDFlayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PDFlayoutControl.Location = new System.Drawing.Point(0, 0);
            this.PDFlayoutControl.Name = "PDFlayoutControl";
            this.PDFlayoutControl.Root = this.layoutControlGroup6;
            this.PDFlayoutControl.Size = new System.Drawing.Size(0, 0);
            this.PDFlayoutControl.TabIndex = 1;
            this.PDFlayoutControl.Text = "layoutControl7";
            // 
            // EstadoDeCuentaPdfViewer
            // 
            this.EstadoDeCuentaPdfViewer.Location = new System.Drawing.Point(12, 12);
            this.EstadoDeCuentaPdfViewer.MarkupToolsSettings.Author = "";
            this.EstadoDeCuentaPdfViewer.Name = "EstadoDeCuentaPdfViewer";
            this.EstadoDeCuentaPdfViewer.Size = new System.Drawing.Size(1, 1);
            this.EstadoDeCuentaPdfViewer.TabIndex = 0;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(25, 25);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.EstadoDeCuentaPdfViewer;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(5, 5);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(798, 434);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.MainSplitContainerControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(778, 397);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.timeLabelControl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(778, 17);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // GeneralRibbonPage
            // 
            this.GeneralRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.GeneralRibbonPageGroup,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup1});
            this.GeneralRibbonPage.Name = "GeneralRibbonPage";
            this.GeneralRibbonPage.Text = "General";
            // 
            // GeneralRibbonPageGroup
            // 
            this.GeneralRibbonPageGroup.ItemLinks.Add(this.LoadBarButtonItem);
            this.GeneralRibbonPageGroup.ItemLinks.Add(this.LoadExcelbarButtonItem);
            this.GeneralRibbonPageGroup.ItemLinks.Add(this.LoadPDFbarButtonItem);
            this.GeneralRibbonPageGroup.Name = "GeneralRibbonPageGroup";
            // 
            // LoadBarButtonItem
            // 
            this.LoadBarButtonItem.Caption = "Cargar Datos";
            this.LoadBarButtonItem.Id = 14;
            this.LoadBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LoadBarButtonItem.ImageOptions.Image")));
            this.LoadBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("LoadBarButtonItem.ImageOptions.LargeImage")));
            this.LoadBarButtonItem.Name = "LoadBarButtonItem";
            this.LoadBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LoadBarButtonItem_ItemClick);
            // 
            // LoadExcelbarButtonItem
            // 
            this.LoadExcelbarButtonItem.Caption = "Cargar Excel";
            this.LoadExcelbarButtonItem.Id = 15;
            this.LoadExcelbarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LoadExcelbarButtonItem.ImageOptions.Image")));
            this.LoadExcelbarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("LoadExcelbarButtonItem.ImageOptions.LargeImage")));
            this.LoadExcelbarButtonItem.Name = "LoadExcelbarButtonItem";
            this.LoadExcelbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LoadExcelbarButtonItem_ItemClick);
            // 
            // LoadPDFbarButtonItem
            // 
            this.LoadPDFbarButtonItem.Caption = "Cargar PDF";
            this.LoadPDFbarButtonItem.Id = 16;
            this.LoadPDFbarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LoadPDFbarButtonItem.ImageOptions.Image")));
            this.LoadPDFbarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("LoadPDFbarButtonItem.ImageOptions.LargeImage")));
            this.LoadPDFbarButtonItem.Name = "LoadPDFbarButtonItem";
            this.LoadPDFbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LoadPDFbarButtonItem_ItemClick);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.ConfigbarButtonItem);
            this.ribbonPageGroup2.ItemLinks.Add(this.ConfigFieldBarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Configuración";
            // 
            // ConfigbarButtonItem
            // 
            this.ConfigbarButtonItem.Caption = "Configuración de Marcas";
            this.ConfigbarButtonItem.Id = 19;
            this.ConfigbarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ConfigbarButtonItem.ImageOptions.Image")));
            this.ConfigbarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ConfigbarButtonItem.ImageOptions.LargeImage")));
            this.ConfigbarButtonItem.Name = "ConfigbarButtonItem";
            this.ConfigbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfigbarButtonItem_ItemClick);
            // 
            // ConfigFieldBarButtonItem
            // 
            this.ConfigFieldBarButtonItem.Caption = "Configurar Columnas";
            this.ConfigFieldBarButtonItem.Id = 17;
            this.ConfigFieldBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ConfigFieldBarButtonItem.ImageOptions.Image")));
            this.ConfigFieldBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ConfigFieldBarButtonItem.ImageOptions.LargeImage")));
            this.ConfigFieldBarButtonItem.Name = "ConfigFieldBarButtonItem";
            this.ConfigFieldBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfigFieldBarButtonItem_ItemClick);
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.StartBarButtonItem);
            this.ribbonPageGroup3.ItemLinks.Add(this.ResolveBarButtonItem);
            this.ribbonPageGroup3.ItemLinks.Add(this.ApplyBarButtonItem);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Procesos";
            // 
            // StartBarButtonItem
            // 
            this.StartBarButtonItem.Caption = "Buscar Movimientos en PDF";
            this.StartBarButtonItem.Id = 11;
            this.StartBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("StartBarButtonItem.ImageOptions.Image")));
            this.StartBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("StartBarButtonItem.ImageOptions.LargeImage")));
            this.StartBarButtonItem.Name = "StartBarButtonItem";
            this.StartBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartBarButtonItem_ItemClick);
            // 
            // ResolveBarButtonItem
            // 
            this.ResolveBarButtonItem.Caption = "Resolver Duplicados";
            this.ResolveBarButtonItem.Id = 20;
            this.ResolveBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ResolveBarButtonItem.ImageOptions.Image")));
            this.ResolveBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ResolveBarButtonItem.ImageOptions.LargeImage")));
            this.ResolveBarButtonItem.Name = "ResolveBarButtonItem";
            this.ResolveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ResolveBarButtonItem_ItemClick);
            // 
            // ApplyBarButtonItem
            // 
            this.ApplyBarButtonItem.Caption = "Aplicar Marcas";
            this.ApplyBarButtonItem.Id = 10;
            this.ApplyBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ApplyBarButtonItem.ImageOptions.Image")));
            this.ApplyBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ApplyBarButtonItem.ImageOptions.LargeImage")));
            this.ApplyBarButtonItem.Name = "ApplyBarButtonItem";
            this.ApplyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ApplyBarButtonItem_ItemClick);
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.ExcelBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.ShowPDFBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Herramientas";
            // 
            // ExcelBarButtonItem
            // 
            this.ExcelBarButtonItem.Caption = "Exportar a Excel";
            this.ExcelBarButtonItem.Id = 12;
            this.ExcelBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ExcelBarButtonItem.ImageOptions.Image")));
            this.ExcelBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ExcelBarButtonItem.ImageOptions.LargeImage")));
            this.ExcelBarButtonItem.Name = "ExcelBarButtonItem";
            this.ExcelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExcelBarButtonItem_ItemClick);
            // 
            // ShowPDFBarButtonItem
            // 
            this.ShowPDFBarButtonItem.Caption = "Ver PDF";
            this.ShowPDFBarButtonItem.Id = 18;
            this.ShowPDFBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ShowPDFBarButtonItem.ImageOptions.Image")));
            this.ShowPDFBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ShowPDFBarButtonItem.ImageOptions.LargeImage")));
            this.ShowPDFBarButtonItem.Name = "ShowPDFBarButtonItem";
            this.ShowPDFBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowPDFBarButtonItem_ItemClick);
            // 
            // ReadPDFTimer
            // 
            this.ReadPDFTimer.Interval = 1000;
            this.ReadPDFTimer.Tick += new System.EventHandler(this.ReadPDFTimer_Tick);
            // 
            // barButtonItem
            // 
            this.barButtonItem.Caption = "barButtonItem1";
            this.barButtonItem.Id = 13;
            this.barButtonItem.Name = "barButtonItem";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Location = new System.Drawing.Point(348, 72);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(347, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(347, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(347, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Location = new System.Drawing.Point(347, 48);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(347, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(347, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(348, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Columna";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Location = new System.Drawing.Point(348, 24);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(347, 0);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(347, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem11.Size = new System.Drawing.Size(347, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Posición de Marca";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(87, 13);
            // 
            // TaglayoutControlItem
            // 
            this.TaglayoutControlItem.Location = new System.Drawing.Point(0, 72);
            this.TaglayoutControlItem.Name = "TaglayoutControlItem";
            this.TaglayoutControlItem.Size = new System.Drawing.Size(348, 24);
            this.TaglayoutControlItem.Text = "Etiqueta de Marca";
            this.TaglayoutControlItem.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(348, 24);
            this.layoutControlItem9.Text = "Tipo de Marca";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(87, 13);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(695, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(347, 120);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(348, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(347, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(348, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(347, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(347, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(347, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Lugar de Marca";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(347, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(347, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(347, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(347, 0);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(347, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(347, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Color";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.emptySpaceItem6,
            this.layoutControlItem9,
            this.TaglayoutControlItem,
            this.layoutControlItem11,
            this.layoutControlItem6,
            this.layoutControlItem8});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(715, 166);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 23);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(715, 166);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            // 
            // BankStatementMarkingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 599);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xPUP100010.IconOptions.Icon")));
            this.Name = "xPUP100010";
            this.Text = "Marcas de Estados de Cuenta";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.xCNP140010_Load);
            this.Resize += new System.EventHandler(this.xCNP140010_Resize);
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
            ((System.ComponentModel.ISupportInitialize)(this.ConfigurationSplitContainerControl)).EndInit();
            this.ConfigurationSplitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FieldsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeFieldsRepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormatRepositoryItemGridLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormatRepositoryItemGridLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldFormatRepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textMarkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldMarkcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDFTypeMarkcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnMarkComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PositionMarkcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FieldConfigurationlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MovementsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MovementsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainConfig1layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDFlayoutControl)).EndInit();
            this.PDFlayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaglayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Diseñador
    }
}
