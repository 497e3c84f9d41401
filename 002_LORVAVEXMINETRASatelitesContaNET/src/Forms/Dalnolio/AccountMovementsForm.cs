/*
 * Drives a two-tab window over bank statement data. One tab lists account movements for a chosen
 * bank account and date range; the other lists work paper rows for an origin and date range.
 * Loading fills the bank lookup and the default dates. Picking a bank loads its accounts on a
 * worker thread, and each search reads the controls on the UI thread and hands the values to a
 * worker. Workers report through the shared Callback as steps such as SHOWSPLASH, UPDATEACCOUNTS,
 * UPDATEMOVES, FINISHED or ERROR, and EventCallBackGral applies each step to the grids, lookups
 * and splash. The bEnableEvents flag guards the search buttons against re-entry.
 */
namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.Dalnolio
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Columns;
    using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.EstadosDeCuenta;
    using LORVAVEX.EVRERA.BackgroundTask;
    using LORVAVEX.EVRERA.Controls;
    using static LORVAVEX.EVRERA.GLOBAL;
    using LORVAVEX.MINETRA.WinForms;


    /// <summary>
    /// Ribbon form whose base supplies RibbonControl, ClientPanel, the status bar items and
    /// GeneralSmallImageCollection used below; all business calls go through the BAL fields created
    /// in the Load handler.
    /// </summary>
    public class AccountMovementsForm : eBookGeneralRibbonForm
    {
        #region "Atributos"

        //Variable de carga
        CLS_BackgroundCallBack Callback;
        /// <summary>
        /// Created in the Load handler and shown or hidden only by EventCallBackGral in response to
        /// SHOWSPLASH, FINISHED or ERROR steps.
        /// </summary>
        CTRL_LoadingSplash LoadingSplash;

        //instancia los BAL
        CLS_ExternalAccountStatements_BAL externalAccountStatementsBAL;
        /// <summary>
        /// Gets the same Callback as this form, so work paper results it raises come back through
        /// EventCallBackGral as UPDATEDATA, FINISHED or ERROR steps.
        /// </summary>
        CLS_PapelTrabajoERP_BAL PapelTrabajoERPBAL;

        #endregion

        #region "Controles"

        /// <summary>
        /// Designer container; Dispose releases it together with the components registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl MovimientosEClayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl resultGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView resultGridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem StartDatelayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem endDateLayoutControlItem;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.SimpleButton SearchSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.BarButtonItem ImportBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage GeneralRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem configBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Navigation.TabPane DataTabPane;
        private DevExpress.XtraBars.Navigation.TabNavigationPage MovimientosECtabNavigationPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage PapelTrabajotabNavigationPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl WorkPaperGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView WorkPaperGridView;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton SearchPTsimpleButton;
        private DevExpress.XtraEditors.DateEdit endDatePTEdit;
        private DevExpress.XtraEditors.DateEdit startDatePTEdit;
        private DevExpress.XtraLayout.LayoutControlItem starDatePTlayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem endDatePTlayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem searchPTlayoutControlItem;
        private DevExpress.XtraEditors.ComboBoxEdit SourceComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem ReportButtonItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraBars.BarButtonItem ConfigSourceBarButtonItem;
        private DevExpress.XtraEditors.SearchLookUpEdit BankSearchLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private GridColumn Description_gridColumn;
        private DevExpress.XtraEditors.SearchLookUpEdit AccountNumberSearchLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        #endregion

        /// <summary>
        /// Only builds the controls; the BALs, Callback and splash are null until the Load handler
        /// runs, so no search or bank handler can work before that.
        /// </summary>
        public AccountMovementsForm()
        {
            // Also sets Name to xCNP110010, which the Load handler later shows in
            // FormNameBarStaticItem.
            InitializeComponent();
        }

        #region "Eventos"

        /// <summary>
        /// Every other handler relies on the Callback, LoadingSplash and BAL fields created here;
        /// if this fails partway, the error box appears and later handlers may meet null fields.
        /// </summary>
        private void AccountMovementsForm_Load(object sender, EventArgs e)
        {
            try
            {
                //Título de la ventana
                ProgramMessageBarStaticItem.Caption = EVRERA.GLOBAL.CONFIG.ProjectName;
                // Name was set by InitializeComponent, so the caption shows xCNP110010 rather than
                // the class name.
                FormNameBarStaticItem.Caption = this.Name;

                //Creando manejador de eventos
                Callback = new EVRERA.BackgroundTask.CLS_BackgroundCallBack();
                // Subscribing once here means every worker started through Callback, including the
                // work paper BAL, is answered by the same handler.
                Callback.GralCallBack += EventCallBackGral;

                //Instanciando la ventana de espera
                LoadingSplash = new EVRERA.Controls.CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.NONE, HorzAlignment.Default);

                //BAl
                externalAccountStatementsBAL = new CLS_ExternalAccountStatements_BAL();
                // Only this BAL receives the callback; the statements BAL reports nothing itself,
                // and the worker methods of this form fire its steps instead.
                PapelTrabajoERPBAL = new CLS_PapelTrabajoERP_BAL() { CallBack = Callback};

            
                //Instancia los bancos
                DataTable dt_banks = externalAccountStatementsBAL.GetBank();

                // Value and display members are set now, but the data source arrives later through
                // the UPDATEACCOUNTS step. EditValue then holds IDCUENTA and Text holds
                // NUMEROCUENTA.
                AccountNumberSearchLookUpEdit.Properties.ValueMember = "IDCUENTA";
                AccountNumberSearchLookUpEdit.Properties.DisplayMember = "NUMEROCUENTA";

                // Banks are read synchronously on the UI thread, unlike accounts and movements,
                // which are read on workers.
                BankSearchLookUpEdit.Properties.DataSource = dt_banks;
                BankSearchLookUpEdit.Properties.ValueMember = "IDBANCO";
                BankSearchLookUpEdit.Properties.DisplayMember = "DESCRIPCION";

                //Selecciona la opción del combobox
                SourceComboBoxEdit.SelectedIndex = 0;

                //establecer fechas
                DateTime now = DateTime.Now;

                // First day of the current month at midnight. For example, if now is 14 March at
                // 15:30, the range is 1 March 00:00 to 14 March 15:30, because the end keeps the
                // current time of day.
                DateTime dt_start = new DateTime(now.Year, now.Month, 1);
                DateTime dt_end = now;

                // Both tabs start with the same range, but each tab keeps its own pair of editors
                // afterwards.
                startDatePTEdit.DateTime = dt_start;
                endDatePTEdit.DateTime = dt_end;


                startDateEdit.DateTime = dt_start;
                endDateEdit.DateTime = dt_end;
            }
            catch (Exception ex)
            {
                MessageBox.Show("SearchSimpleButton_Click: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Collects the search values on the UI thread and passes them by closure to GetMoves on a
        /// new thread, because the worker must not read controls itself.
        /// </summary>
        private void SearchSimpleButton_Click(object sender, EventArgs e)
        {
            DateTime startDate;
            DateTime endDate;
            string accountName;
            int accountId;
            string BankName;

            try
            {
                // Even this early return passes through the finally block, which sets the flag
                // back to true.
                if (bEnableEvents != true)
                {
                    return;
                }
                //Deshabilitando evento grid
                bEnableEvents = false;

                // On failure the validator shows the message itself and returns false; the finally
                // block then restores the flag, so the validator does not need to.
                if (ValidateFormMovments())
                {
                    // EditValue is the IDCUENTA of the chosen row, and Text is its NUMEROCUENTA.
                    // GetMoves uses the id to fetch movements and the number to look up the
                    // account in the statement BAL.
                    accountId = Convert.ToInt32(AccountNumberSearchLookUpEdit.EditValue);
                    accountName = AccountNumberSearchLookUpEdit.Text;
                    startDate = startDateEdit.DateTime;
                    endDate = endDateEdit.DateTime;
                    BankName = BankSearchLookUpEdit.Text;

                    //creando hilo de ejecución
                    Callback.RunMethod(new Thread(() => GetMoves(startDate, endDate, accountName, accountId, BankName)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SearchSimpleButton_Click: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Runs as soon as the thread has been handed to RunMethod, so during this search
                // the flag is true again well before GetMoves sends FINISHED or ERROR.
                bEnableEvents = true;
            }
        }

        private void BankgridLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each change of bank starts a new account load, with no bEnableEvents guard.
        /// </summary>
        private void BankSearchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            int BankId;

            try
            {
                // Stays disabled until an UPDATEACCOUNTS step re-enables it. If GetAccounts fails,
                // only ERROR arrives, so the lookup remains disabled until another bank is picked.
                AccountNumberSearchLookUpEdit.Enabled = false;

                // A cleared bank gives a null EditValue, and Convert.ToInt32(null) yields 0, so
                // GetAccounts(0) still runs.
                BankId = Convert.ToInt32(BankSearchLookUpEdit.EditValue);

                //creando hilo de ejecución
                Callback.RunMethod(new Thread(() => GetAccounts(BankId)));


            }
            catch (Exception ex)
            {
                MessageBox.Show("BankgridLookUpEdit_EditValueChanged: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        private void configBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Modal; this window is blocked until the dialog closes.
            var form = new ConnectionSettingsForm();
            form.ShowDialog();
        }

        private void ImportBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var form = new xCNP120010();
            form.ShowDialog();
        }

        #region "Papel de Trabajo Tab"

        /// <summary>
        /// Reads the work paper filters on the UI thread and runs PapelTrabajoERPBAL.GetWorkPaper
        /// on a worker. Its rows reach WorkPaperGridControl only through the UPDATEDATA step, and
        /// no method in this form fires that step.
        /// </summary>
        private void SearchPTsimpleButton_Click(object sender, EventArgs e)
        {
            DateTime starDate;
            DateTime endDate;
            string origen;

            try
            {
                // Unlike the movements search, there is no finally block here. The flag stays
                // false until a FINISHED or ERROR response, or a failed check, sets it back to true.
                if (bEnableEvents != true)
                {
                    return;
                }
                //Deshabilitando evento grid
                bEnableEvents = false;

                if (ValidateFormWorkPaper())
                {
                    starDate = startDatePTEdit.DateTime;
                    endDate = endDatePTEdit.DateTime;
                    // The combo text, Clientes or Proveedores, is passed as the origin rather than
                    // the selected index.
                    origen = SourceComboBoxEdit.Text;

                    //creando hilo de ejecución
                    Callback.RunMethod(new Thread(() => PapelTrabajoERPBAL.GetWorkPaper(starDate, endDate, origen)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SearchPTsimpleButton_Click: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #endregion

        #region "Funciones y procedimientos"

        /// <summary>
        /// Checks run in order bank, account, start date, end date, and only the first failure is
        /// reported. Each failure is raised as an exception so the single catch shows it and
        /// returns false. Only presence is checked; the two dates are passed on in whatever order
        /// they were entered.
        /// </summary>
        private bool ValidateFormMovments()
        {
            try
            {
                // Both a null EditValue and blank text count as missing, so a value with no
                // matching display row also fails.
                if (BankSearchLookUpEdit.EditValue is null || string.IsNullOrWhiteSpace(BankSearchLookUpEdit.Text))
                {
                    throw new Exception("Seleccione un banco válido");
                }
                else if (AccountNumberSearchLookUpEdit.EditValue is null || string.IsNullOrWhiteSpace(AccountNumberSearchLookUpEdit.Text))
                {
                    throw new Exception("Seleccione un número de cuenta válido");
                }
                else if (startDateEdit.EditValue is null || string.IsNullOrWhiteSpace(startDateEdit.Text))
                {
                    throw new Exception("Seleccione la fecha inicio");
                }
                else if (endDateEdit.EditValue is null || string.IsNullOrWhiteSpace(endDateEdit.Text))
                {
                    throw new Exception("Seleccione la fecha final");
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Same pattern as ValidateFormMovments: origin is checked first, then the start date, then
        /// the end date. On failure events are turned back on here, because SearchPTsimpleButton_Click
        /// has no finally and no worker will run.
        /// </summary>
        private bool ValidateFormWorkPaper()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(SourceComboBoxEdit.Text))
                {
                    throw new Exception("Seleccione el origen");
                }
                else if (startDatePTEdit.EditValue is null || string.IsNullOrWhiteSpace(startDatePTEdit.Text))
                {
                    throw new Exception("Seleccione la fecha inicio");
                }
                else if (endDatePTEdit.EditValue is null || string.IsNullOrWhiteSpace(endDatePTEdit.Text))
                {
                    throw new Exception("Seleccione la fecha final");
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                bEnableEvents = true;
                return false;
            }
        }

        #region "Paneles"

        /// <summary>
        /// Runs on a worker thread and touches no controls. It sends SHOWSPLASH, then
        /// UPDATEACCOUNTS with the bank's accounts, then a FINISHED step with no message, so the
        /// splash closes without a message box.
        /// </summary>
        private void GetAccounts(int BankId)
        {
            try
            {
                //Instanciando la ventana de espera
                Callback.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "SHOWSPLASH",
                    MssgGral = "Por favor, espere un momento",
                    MssgDet = "Obteniendo Números de Cuenta"
                });

                // For bank id 0 from a cleared bank, whatever this returns still becomes the
                // account list.
                DataTable dataResult = externalAccountStatementsBAL.GetAccounts(BankId);

                //listar Cuentas
                Callback.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "UPDATEACCOUNTS",
                    TableValue = dataResult
                });


                //Fin Procesamiento
                Callback.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "FINISHED"
                });

            }
            catch (Exception ex)
            {
                // The prefix names the method in the warning the handler shows.
                Callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "GetAccounts: " + ex.Message });
            }
        }

        /// <summary>
        /// Worker body of the movements search. The statement BAL is created here per call, not
        /// kept as a field.
        /// </summary>
        private void GetMoves(DateTime startDate, DateTime endDate, string AccountName, int AccountId, string BankName)
        {
            try
            {
                //Instanciando la ventana de espera
                Callback.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "SHOWSPLASH",
                    MssgGral = "Por favor, espere un momento",
                    MssgDet = "Obteniendo Información"
                });

                //instanciando clase
                CLS_EstadoCuenta_BAL estadoCuentaBAL = new CLS_EstadoCuenta_BAL();

                // Movements are selected by account id; AccountName is used only for the account
                // check further down.
                DataTable dataResult = externalAccountStatementsBAL.GetMoves(AccountId, startDate, endDate);

                //listar resultado
                Callback.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "UPDATEMOVES",
                    TableValue = dataResult
                });

                //verificar si la cuenta existe
                if (estadoCuentaBAL.GetAccount(AccountName, startDate, endDate) <= 0)
                {
                    //importando resultado
                    estadoCuentaBAL.ImportData(dataResult, BankName);
                }

                //Fin Procesamiento
                Callback.FireEvent(new CLS_BackgroundResponseInfo()
                {
                    StepCustom = "FINISHED",
                    MssgGral = "Proceso Finalizado Correctamente"
                });

            }
            catch (Exception ex)
            {
                Callback.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "ERROR", MssgError = "GetMoves: " + ex.Message });
            }
        }

        #endregion


        /// <summary>
        /// Copies each row's ItemArray into the list, one entry per row in row order; an empty
        /// table gives an empty list. Any failure, such as a null table, is rethrown as a new
        /// exception whose message starts with ToList, and the original stack trace is lost.
        /// </summary>
        private List<Array> DataTableToList(System.Data.DataTable dt)
        {
            try
            {
                List<Array> collection = new List<Array>();

                foreach (DataRow m in dt.Rows)
                {
                    collection.Add(m.ItemArray);
                }

                return collection;
            }
            catch (Exception ex)
            {
                throw new Exception("ToList: " + ex.Message);
            }
        }

        #region "Eventos Hilos de Ejecución"

        /// <summary>
        /// EventCallBackGral: Evento que se activa cuando un hilo responde
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventCallBackGral(object sender, EVRERA.BackgroundTask.CLS_BackgroundResponse e)
        {
            try
            {
                //Verificar si hubo respuesta
                if (e.Response != null)
                {
                    switch (e.Response.StepCustom)
                    {
                        case "ERROR":
                            // ERROR and FINISHED are the two steps that end a job: both restore
                            // the flag and close the splash. They differ only in which message
                            // field they show and in the icon.
                            bEnableEvents = true;
                            //Deshabilitando splash
                            if (LoadingSplash.Visible)
                            {
                                LoadingSplash.Hide();
                            }

                            // A blank error text closes the splash silently.
                            if (!String.IsNullOrWhiteSpace(e.Response.MssgError))
                            {
                                MessageBox.Show(e.Response.MssgError, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            break;

                        case "UPDATEDATA":
                            WorkPaperGridControl.DataSource = e.Response.TableValue;
                            WorkPaperGridView.BestFitColumns();
                         
                            break;

                        case "UPDATEACCOUNTS":
                            // PopulateViewColumns builds the popup columns from the new table,
                            // which is why IDCUENTA must be hidden again after each load.
                            AccountNumberSearchLookUpEdit.Properties.DataSource = e.Response.TableValue;
                            AccountNumberSearchLookUpEdit.Properties.PopulateViewColumns();

                            AccountNumberSearchLookUpEdit.Properties.PopupView.Columns["IDCUENTA"].Visible = false;
                
                            // Re-enables the lookup that BankSearchLookUpEdit_EditValueChanged
                            // disabled. If an earlier line in this case throws, the catch below
                            // only writes to the console and the lookup stays disabled.
                            AccountNumberSearchLookUpEdit.Enabled = true;
                      
                            break;

                        case "UPDATEMOVES":
                            resultGridControl.DataSource = e.Response.TableValue;
                            resultGridView.BestFitColumns();
                      
                            break;

                        case "SHOWSPLASH":
                            // Shown with the general and detail texts from the worker. Repeated
                            // SHOWSPLASH steps simply call Show again.
                            LoadingSplash.Show(e.Response.MssgGral, e.Response.MssgDet);
                           
                            break;

                        case "FINISHED":
                            bEnableEvents = true;
                            //Deshabilitando splash
                            if (LoadingSplash.Visible)
                            {
                                LoadingSplash.Hide();
                            }

                            if (!String.IsNullOrWhiteSpace(e.Response.MssgGral))
                            {
                                MessageBox.Show(e.Response.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            break;

                        default:
                            break;
                    }
                }


            }
            catch (Exception ex)
            {
                // Handler exceptions go only to the console; the user sees nothing, and a splash
                // already shown stays up.
                Console.WriteLine(ex.Message);
            }
        }

        #endregion

        #endregion

        private void ReportButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var form = new ReconciliationForm();
            form.ShowDialog();
        }

        private void ConfigSourceBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void resultGridControl_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        /// <summary>
        /// Also raises the form's own KeyDown with the grid's key arguments. Ctrl+C copies the
        /// cells selected in resultGridView, which the designer sets to read-only, multi-select
        /// cell mode with formatted clipboard output.
        /// </summary>
        private void resultGridControl_KeyDown(object sender, KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.Control && e.KeyCode == Keys.C)
            {
                resultGridView.CopyToClipboard();
            }
        }

        #region "Diseñador"

        /// <summary>
        /// Disposes the designer components container, then lets the base form dispose its own
        /// members.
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
        /// Designer layout. The tab pane lists the work paper page first but selects the movements
        /// page, and it sets the form Name to xCNP110010, which the Load handler displays. The
        /// ConfigSourceBarButtonItem is hidden with Visibility.Never.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountMovementsForm));
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            MovimientosEClayoutControl = new DevExpress.XtraLayout.LayoutControl();
            AccountNumberSearchLookUpEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            BankSearchLookUpEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            Description_gridColumn = new GridColumn();
            SearchSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            endDateEdit = new DevExpress.XtraEditors.DateEdit();
            startDateEdit = new DevExpress.XtraEditors.DateEdit();
            resultGridControl = new DevExpress.XtraGrid.GridControl();
            resultGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            StartDatelayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            endDateLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            GeneralRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ImportBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ReportButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            configBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ConfigSourceBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            DataTabPane = new DevExpress.XtraBars.Navigation.TabPane();
            MovimientosECtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            PapelTrabajotabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            SourceComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            SearchPTsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            endDatePTEdit = new DevExpress.XtraEditors.DateEdit();
            startDatePTEdit = new DevExpress.XtraEditors.DateEdit();
            WorkPaperGridControl = new DevExpress.XtraGrid.GridControl();
            WorkPaperGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            starDatePTlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            endDatePTlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            searchPTlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)RibbonControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ClientPanel).BeginInit();
            ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GeneralSmallImageCollection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemProgressBar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MovimientosEClayoutControl).BeginInit();
            MovimientosEClayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AccountNumberSearchLookUpEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BankSearchLookUpEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)endDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)endDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)startDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)startDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)resultGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)resultGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StartDatelayoutControlItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)endDateLayoutControlItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataTabPane).BeginInit();
            DataTabPane.SuspendLayout();
            MovimientosECtabNavigationPage.SuspendLayout();
            PapelTrabajotabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SourceComboBoxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)endDatePTEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)endDatePTEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)startDatePTEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)startDatePTEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WorkPaperGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WorkPaperGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)starDatePTlayoutControlItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)endDatePTlayoutControlItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchPTlayoutControlItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // RibbonControl
            // 
            RibbonControl.ApplicationButtonImageOptions.Image = (System.Drawing.Image)resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image");
            RibbonControl.ExpandCollapseItem.Id = 0;
            RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ImportBarButtonItem, configBarButtonItem, ReportButtonItem, ConfigSourceBarButtonItem });
            RibbonControl.MaxItemId = 14;
            RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { GeneralRibbonPage });
            RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            RibbonControl.SearchEditItem.EditWidth = 150;
            RibbonControl.SearchEditItem.Id = -5000;
            RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
            RibbonControl.Size = new System.Drawing.Size(800, 141);
            RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            ClientPanel.Controls.Add(DataTabPane);
            ClientPanel.Location = new System.Drawing.Point(0, 141);
            ClientPanel.Size = new System.Drawing.Size(800, 285);
            // 
            // GeneralSmallImageCollection
            // 
            GeneralSmallImageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject("GeneralSmallImageCollection.ImageStream");
            GeneralSmallImageCollection.Images.SetKeyName(0, "exit_24_hot.png");
            GeneralSmallImageCollection.Images.SetKeyName(1, "user_32.png");
            GeneralSmallImageCollection.Images.SetKeyName(2, "win_32_hot.png");
            GeneralSmallImageCollection.Images.SetKeyName(3, "Help.png");
            GeneralSmallImageCollection.Images.SetKeyName(4, "1412975925_Revert.png");
            // 
            // MovimientosEClayoutControl
            // 
            MovimientosEClayoutControl.Controls.Add(AccountNumberSearchLookUpEdit);
            MovimientosEClayoutControl.Controls.Add(BankSearchLookUpEdit);
            MovimientosEClayoutControl.Controls.Add(SearchSimpleButton);
            MovimientosEClayoutControl.Controls.Add(endDateEdit);
            MovimientosEClayoutControl.Controls.Add(startDateEdit);
            MovimientosEClayoutControl.Controls.Add(resultGridControl);
            MovimientosEClayoutControl.Dock = DockStyle.Fill;
            MovimientosEClayoutControl.Location = new System.Drawing.Point(0, 0);
            MovimientosEClayoutControl.Name = "MovimientosEClayoutControl";
            MovimientosEClayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1208, 151, 650, 400);
            MovimientosEClayoutControl.Root = Root;
            MovimientosEClayoutControl.Size = new System.Drawing.Size(800, 285);
            MovimientosEClayoutControl.TabIndex = 0;
            MovimientosEClayoutControl.Text = "layoutControl1";
            // 
            // AccountNumberSearchLookUpEdit
            // 
            AccountNumberSearchLookUpEdit.Location = new System.Drawing.Point(354, 12);
            AccountNumberSearchLookUpEdit.MenuManager = RibbonControl;
            AccountNumberSearchLookUpEdit.Name = "AccountNumberSearchLookUpEdit";
            AccountNumberSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            AccountNumberSearchLookUpEdit.Properties.PopupView = gridView1;
            AccountNumberSearchLookUpEdit.Size = new System.Drawing.Size(179, 20);
            AccountNumberSearchLookUpEdit.StyleController = MovimientosEClayoutControl;
            AccountNumberSearchLookUpEdit.TabIndex = 16;
            // 
            // gridView1
            // 
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // BankSearchLookUpEdit
            // 
            BankSearchLookUpEdit.Location = new System.Drawing.Point(105, 12);
            BankSearchLookUpEdit.MenuManager = RibbonControl;
            BankSearchLookUpEdit.Name = "BankSearchLookUpEdit";
            BankSearchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            BankSearchLookUpEdit.Properties.PopupView = searchLookUpEdit1View;
            BankSearchLookUpEdit.Size = new System.Drawing.Size(152, 20);
            BankSearchLookUpEdit.StyleController = MovimientosEClayoutControl;
            BankSearchLookUpEdit.TabIndex = 15;
            BankSearchLookUpEdit.EditValueChanged += new EventHandler(BankSearchLookUpEdit_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Columns.AddRange(new GridColumn[] { Description_gridColumn });
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // Description_gridColumn
            // 
            Description_gridColumn.Caption = "Banco";
            Description_gridColumn.FieldName = "DESCRIPCION";
            Description_gridColumn.Name = "Description_gridColumn";
            Description_gridColumn.Visible = true;
            Description_gridColumn.VisibleIndex = 0;
            // 
            // SearchSimpleButton
            // 
            SearchSimpleButton.Location = new System.Drawing.Point(406, 60);
            SearchSimpleButton.Name = "SearchSimpleButton";
            SearchSimpleButton.Size = new System.Drawing.Size(127, 22);
            SearchSimpleButton.StyleController = MovimientosEClayoutControl;
            SearchSimpleButton.TabIndex = 12;
            SearchSimpleButton.Text = "Buscar";
            SearchSimpleButton.Click += new EventHandler(SearchSimpleButton_Click);
            // 
            // endDateEdit
            // 
            endDateEdit.EditValue = null;
            endDateEdit.Location = new System.Drawing.Point(354, 36);
            endDateEdit.MenuManager = RibbonControl;
            endDateEdit.Name = "endDateEdit";
            endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            endDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            endDateEdit.Size = new System.Drawing.Size(179, 20);
            endDateEdit.StyleController = MovimientosEClayoutControl;
            endDateEdit.TabIndex = 8;
            // 
            // startDateEdit
            // 
            startDateEdit.EditValue = null;
            startDateEdit.Location = new System.Drawing.Point(105, 36);
            startDateEdit.MenuManager = RibbonControl;
            startDateEdit.Name = "startDateEdit";
            startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            startDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            startDateEdit.Size = new System.Drawing.Size(152, 20);
            startDateEdit.StyleController = MovimientosEClayoutControl;
            startDateEdit.TabIndex = 7;
            // 
            // resultGridControl
            // 
            resultGridControl.Location = new System.Drawing.Point(12, 86);
            resultGridControl.MainView = resultGridView;
            resultGridControl.MenuManager = RibbonControl;
            resultGridControl.Name = "resultGridControl";
            resultGridControl.Size = new System.Drawing.Size(776, 174);
            resultGridControl.TabIndex = 4;
            resultGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { resultGridView });
            resultGridControl.KeyDown += new KeyEventHandler(resultGridControl_KeyDown);
            resultGridControl.KeyPress += new KeyPressEventHandler(resultGridControl_KeyPress);
            // 
            // resultGridView
            // 
            resultGridView.GridControl = resultGridControl;
            resultGridView.Name = "resultGridView";
            resultGridView.OptionsBehavior.Editable = false;
            resultGridView.OptionsBehavior.ReadOnly = true;
            resultGridView.OptionsClipboard.AllowCopy = DefaultBoolean.True;
            resultGridView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            resultGridView.OptionsSelection.MultiSelect = true;
            resultGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            resultGridView.OptionsView.ColumnAutoWidth = false;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, StartDatelayoutControlItem, endDateLayoutControlItem, layoutControlItem4, emptySpaceItem2, emptySpaceItem3, emptySpaceItem4, emptySpaceItem5, emptySpaceItem6, layoutControlItem5, layoutControlItem6 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(800, 285);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = resultGridControl;
            layoutControlItem1.Location = new System.Drawing.Point(0, 74);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(780, 178);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 252);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(780, 13);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // StartDatelayoutControlItem
            // 
            StartDatelayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            StartDatelayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            StartDatelayoutControlItem.Control = startDateEdit;
            StartDatelayoutControlItem.Location = new System.Drawing.Point(0, 24);
            StartDatelayoutControlItem.Name = "StartDatelayoutControlItem";
            StartDatelayoutControlItem.Size = new System.Drawing.Size(249, 24);
            StartDatelayoutControlItem.Text = "Fecha Inicio";
            StartDatelayoutControlItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // endDateLayoutControlItem
            // 
            endDateLayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            endDateLayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            endDateLayoutControlItem.Control = endDateEdit;
            endDateLayoutControlItem.Location = new System.Drawing.Point(249, 24);
            endDateLayoutControlItem.Name = "endDateLayoutControlItem";
            endDateLayoutControlItem.Size = new System.Drawing.Size(276, 24);
            endDateLayoutControlItem.Text = "Fecha Fin";
            endDateLayoutControlItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = SearchSimpleButton;
            layoutControlItem4.Location = new System.Drawing.Point(394, 48);
            layoutControlItem4.MaxSize = new System.Drawing.Size(131, 26);
            layoutControlItem4.MinSize = new System.Drawing.Size(131, 26);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(131, 26);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(525, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(255, 24);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(525, 24);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(255, 24);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(0, 48);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(249, 26);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(249, 48);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(145, 26);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new System.Drawing.Point(525, 48);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(255, 26);
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            layoutControlItem5.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem5.Control = BankSearchLookUpEdit;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(249, 24);
            layoutControlItem5.Text = "Banco";
            layoutControlItem5.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            layoutControlItem6.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem6.Control = AccountNumberSearchLookUpEdit;
            layoutControlItem6.Location = new System.Drawing.Point(249, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(276, 24);
            layoutControlItem6.Text = "Número de Cuenta";
            layoutControlItem6.TextSize = new System.Drawing.Size(90, 13);
            // 
            // GeneralRibbonPage
            // 
            GeneralRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1, ribbonPageGroup2 });
            GeneralRibbonPage.Name = "GeneralRibbonPage";
            GeneralRibbonPage.Text = "General";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(ImportBarButtonItem);
            ribbonPageGroup1.ItemLinks.Add(ReportButtonItem);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "General";
            // 
            // ImportBarButtonItem
            // 
            ImportBarButtonItem.Caption = "Importar Movimientos EC";
            ImportBarButtonItem.Id = 10;
            ImportBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("ImportBarButtonItem.ImageOptions.Image");
            ImportBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("ImportBarButtonItem.ImageOptions.LargeImage");
            ImportBarButtonItem.Name = "ImportBarButtonItem";
            ImportBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ImportBarButtonItem_ItemClick);
            // 
            // ReportButtonItem
            // 
            ReportButtonItem.Caption = "Reporte";
            ReportButtonItem.Id = 12;
            ReportButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("ReportButtonItem.ImageOptions.Image");
            ReportButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("ReportButtonItem.ImageOptions.LargeImage");
            ReportButtonItem.Name = "ReportButtonItem";
            ReportButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ReportButtonItem_ItemClick);
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(configBarButtonItem);
            ribbonPageGroup2.ItemLinks.Add(ConfigSourceBarButtonItem);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "Configuración";
            // 
            // configBarButtonItem
            // 
            configBarButtonItem.Caption = "Configuración de Conexión";
            configBarButtonItem.Id = 11;
            configBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("configBarButtonItem.ImageOptions.Image");
            configBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("configBarButtonItem.ImageOptions.LargeImage");
            configBarButtonItem.Name = "configBarButtonItem";
            configBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(configBarButtonItem_ItemClick);
            // 
            // ConfigSourceBarButtonItem
            // 
            ConfigSourceBarButtonItem.Caption = "Origen de Información";
            ConfigSourceBarButtonItem.Id = 13;
            ConfigSourceBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("ConfigSourceBarButtonItem.ImageOptions.Image");
            ConfigSourceBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("ConfigSourceBarButtonItem.ImageOptions.LargeImage");
            ConfigSourceBarButtonItem.Name = "ConfigSourceBarButtonItem";
            toolTipItem1.Text = "Permite configurar el origen de información, es decir desde donde se consultará la información para la configuración.\r\n\r\nEjemplo: Papel dwe Trabajo Excel, Layout de Complementos de pagos etc.";
            superToolTip1.Items.Add(toolTipItem1);
            ConfigSourceBarButtonItem.SuperTip = superToolTip1;
            ConfigSourceBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            ConfigSourceBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ConfigSourceBarButtonItem_ItemClick);
            // 
            // DataTabPane
            // 
            DataTabPane.AllowHtmlDraw = true;
            DataTabPane.AppearanceButton.Hovered.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            DataTabPane.AppearanceButton.Hovered.Options.UseForeColor = true;
            DataTabPane.AppearanceButton.Pressed.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            DataTabPane.AppearanceButton.Pressed.ForeColor = System.Drawing.SystemColors.HotTrack;
            DataTabPane.AppearanceButton.Pressed.Options.UseFont = true;
            DataTabPane.AppearanceButton.Pressed.Options.UseForeColor = true;
            DataTabPane.Controls.Add(MovimientosECtabNavigationPage);
            DataTabPane.Controls.Add(PapelTrabajotabNavigationPage);
            DataTabPane.Cursor = Cursors.Default;
            DataTabPane.Dock = DockStyle.Fill;
            DataTabPane.Location = new System.Drawing.Point(0, 0);
            DataTabPane.Name = "DataTabPane";
            DataTabPane.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            DataTabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { PapelTrabajotabNavigationPage, MovimientosECtabNavigationPage });
            DataTabPane.RegularSize = new System.Drawing.Size(800, 285);
            DataTabPane.SelectedPage = MovimientosECtabNavigationPage;
            DataTabPane.Size = new System.Drawing.Size(800, 285);
            DataTabPane.TabIndex = 1;
            DataTabPane.Text = "tabPane1";
            // 
            // MovimientosECtabNavigationPage
            // 
            MovimientosECtabNavigationPage.Caption = "Movimientos de Estados de Cuenta";
            MovimientosECtabNavigationPage.Controls.Add(MovimientosEClayoutControl);
            MovimientosECtabNavigationPage.Name = "MovimientosECtabNavigationPage";
            MovimientosECtabNavigationPage.Size = new System.Drawing.Size(800, 285);
            // 
            // PapelTrabajotabNavigationPage
            // 
            PapelTrabajotabNavigationPage.Caption = "Papel de Trabajo";
            PapelTrabajotabNavigationPage.Controls.Add(layoutControl1);
            PapelTrabajotabNavigationPage.Name = "PapelTrabajotabNavigationPage";
            PapelTrabajotabNavigationPage.Size = new System.Drawing.Size(800, 256);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(SourceComboBoxEdit);
            layoutControl1.Controls.Add(SearchPTsimpleButton);
            layoutControl1.Controls.Add(endDatePTEdit);
            layoutControl1.Controls.Add(startDatePTEdit);
            layoutControl1.Controls.Add(WorkPaperGridControl);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1099, 138, 650, 400);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(800, 256);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // SourceComboBoxEdit
            // 
            SourceComboBoxEdit.Location = new System.Drawing.Point(53, 12);
            SourceComboBoxEdit.MenuManager = RibbonControl;
            SourceComboBoxEdit.Name = "SourceComboBoxEdit";
            SourceComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            SourceComboBoxEdit.Properties.Items.AddRange(new object[] { "Clientes", "Proveedores" });
            SourceComboBoxEdit.Size = new System.Drawing.Size(137, 20);
            SourceComboBoxEdit.StyleController = layoutControl1;
            SourceComboBoxEdit.TabIndex = 0;
            // 
            // SearchPTsimpleButton
            // 
            SearchPTsimpleButton.Location = new System.Drawing.Point(629, 12);
            SearchPTsimpleButton.Name = "SearchPTsimpleButton";
            SearchPTsimpleButton.Size = new System.Drawing.Size(159, 22);
            SearchPTsimpleButton.StyleController = layoutControl1;
            SearchPTsimpleButton.TabIndex = 7;
            SearchPTsimpleButton.Text = "Buscar";
            SearchPTsimpleButton.Click += new EventHandler(SearchPTsimpleButton_Click);
            // 
            // endDatePTEdit
            // 
            endDatePTEdit.EditValue = null;
            endDatePTEdit.Location = new System.Drawing.Point(475, 12);
            endDatePTEdit.MenuManager = RibbonControl;
            endDatePTEdit.Name = "endDatePTEdit";
            endDatePTEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            endDatePTEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            endDatePTEdit.Size = new System.Drawing.Size(142, 20);
            endDatePTEdit.StyleController = layoutControl1;
            endDatePTEdit.TabIndex = 3;
            // 
            // startDatePTEdit
            // 
            startDatePTEdit.EditValue = null;
            startDatePTEdit.Location = new System.Drawing.Point(262, 12);
            startDatePTEdit.MenuManager = RibbonControl;
            startDatePTEdit.Name = "startDatePTEdit";
            startDatePTEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            startDatePTEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            startDatePTEdit.Size = new System.Drawing.Size(139, 20);
            startDatePTEdit.StyleController = layoutControl1;
            startDatePTEdit.TabIndex = 2;
            // 
            // WorkPaperGridControl
            // 
            WorkPaperGridControl.Location = new System.Drawing.Point(12, 38);
            WorkPaperGridControl.MainView = WorkPaperGridView;
            WorkPaperGridControl.MenuManager = RibbonControl;
            WorkPaperGridControl.Name = "WorkPaperGridControl";
            WorkPaperGridControl.Size = new System.Drawing.Size(776, 206);
            WorkPaperGridControl.TabIndex = 5;
            WorkPaperGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WorkPaperGridView });
            // 
            // WorkPaperGridView
            // 
            WorkPaperGridView.GridControl = WorkPaperGridControl;
            WorkPaperGridView.Name = "WorkPaperGridView";
            WorkPaperGridView.OptionsBehavior.Editable = false;
            WorkPaperGridView.OptionsBehavior.ReadOnly = true;
            WorkPaperGridView.OptionsClipboard.AllowCopy = DefaultBoolean.True;
            WorkPaperGridView.OptionsClipboard.AllowExcelFormat = DefaultBoolean.True;
            WorkPaperGridView.OptionsClipboard.AllowHtmlFormat = DefaultBoolean.True;
            WorkPaperGridView.OptionsView.ColumnAutoWidth = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, starDatePTlayoutControlItem, endDatePTlayoutControlItem, searchPTlayoutControlItem, layoutControlItem3 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(800, 256);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = WorkPaperGridControl;
            layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(780, 210);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // starDatePTlayoutControlItem
            // 
            starDatePTlayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            starDatePTlayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            starDatePTlayoutControlItem.Control = startDatePTEdit;
            starDatePTlayoutControlItem.Location = new System.Drawing.Point(182, 0);
            starDatePTlayoutControlItem.MaxSize = new System.Drawing.Size(211, 26);
            starDatePTlayoutControlItem.MinSize = new System.Drawing.Size(211, 26);
            starDatePTlayoutControlItem.Name = "starDatePTlayoutControlItem";
            starDatePTlayoutControlItem.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            starDatePTlayoutControlItem.Size = new System.Drawing.Size(211, 26);
            starDatePTlayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            starDatePTlayoutControlItem.Text = "Fecha Inicio";
            starDatePTlayoutControlItem.TextSize = new System.Drawing.Size(57, 13);
            // 
            // endDatePTlayoutControlItem
            // 
            endDatePTlayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            endDatePTlayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            endDatePTlayoutControlItem.Control = endDatePTEdit;
            endDatePTlayoutControlItem.Location = new System.Drawing.Point(393, 0);
            endDatePTlayoutControlItem.MaxSize = new System.Drawing.Size(216, 26);
            endDatePTlayoutControlItem.MinSize = new System.Drawing.Size(216, 26);
            endDatePTlayoutControlItem.Name = "endDatePTlayoutControlItem";
            endDatePTlayoutControlItem.Size = new System.Drawing.Size(216, 26);
            endDatePTlayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            endDatePTlayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            endDatePTlayoutControlItem.Text = "Fecha Fin";
            endDatePTlayoutControlItem.TextSize = new System.Drawing.Size(57, 13);
            // 
            // searchPTlayoutControlItem
            // 
            searchPTlayoutControlItem.Control = SearchPTsimpleButton;
            searchPTlayoutControlItem.Location = new System.Drawing.Point(609, 0);
            searchPTlayoutControlItem.MaxSize = new System.Drawing.Size(171, 26);
            searchPTlayoutControlItem.MinSize = new System.Drawing.Size(171, 26);
            searchPTlayoutControlItem.Name = "searchPTlayoutControlItem";
            searchPTlayoutControlItem.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            searchPTlayoutControlItem.Size = new System.Drawing.Size(171, 26);
            searchPTlayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            searchPTlayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            searchPTlayoutControlItem.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            layoutControlItem3.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem3.Control = SourceComboBoxEdit;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.MaxSize = new System.Drawing.Size(182, 26);
            layoutControlItem3.MinSize = new System.Drawing.Size(182, 26);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(182, 26);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "Origen";
            layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem3.TextSize = new System.Drawing.Size(40, 20);
            layoutControlItem3.TextToControlDistance = 1;
            // 
            // AccountMovementsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("xCNP110010.IconOptions.Icon");
            Name = "xCNP110010";
            Text = "Movimientos de Estados de Cuenta";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(AccountMovementsForm_Load);
            ((System.ComponentModel.ISupportInitialize)RibbonControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)ClientPanel).EndInit();
            ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GeneralSmallImageCollection).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemProgressBar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)MovimientosEClayoutControl).EndInit();
            MovimientosEClayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)AccountNumberSearchLookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)BankSearchLookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)endDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)endDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)startDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)startDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)resultGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)resultGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)StartDatelayoutControlItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)endDateLayoutControlItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataTabPane).EndInit();
            DataTabPane.ResumeLayout(false);
            MovimientosECtabNavigationPage.ResumeLayout(false);
            PapelTrabajotabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SourceComboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)endDatePTEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)endDatePTEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)startDatePTEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)startDatePTEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)WorkPaperGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)WorkPaperGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)starDatePTlayoutControlItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)endDatePTlayoutControlItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchPTlayoutControlItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
