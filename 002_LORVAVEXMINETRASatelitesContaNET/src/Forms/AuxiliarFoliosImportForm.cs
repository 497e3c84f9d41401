/*
 * Imports a month's auxiliary folio records from an Excel workbook into the ContaNET_AuxFolios
 * book, and shows a report of stored records for a chosen month and year. Load reads the general
 * ContaNET configuration (client RFC and XML version) and fills the month and year lookups, which
 * FormIsValid requires before either button does any work. The import button picks a file and
 * calls ExecuteImportProcess, which runs ProcesaArchivoAuxiliarFolios: it finds the header, copies
 * five columns into a working table, validates each row and appends it to the book. Update is
 * called only if no validation message was recorded, and that sets isImportProcessDone so
 * UpdateAuxFol runs next. Messages build up in the memo through SetMessage, whose DoEvents call
 * lets the cancel button clear ContinueImportProcess while the loop runs.
 */
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.InternalBooks;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.BusinessLayer;
using LORVAVEX.PROCNASA.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
	/// <summary>
	/// Ribbon form that owns the whole import and report workflow; the inherited bEnableEvents flag
	/// keeps a second button click from starting while a handler is running.
	/// </summary>
	public class AuxiliarFoliosImportForm : eBookGeneralRibbonForm
	{
		#region "Private Declarations"

		/// <summary>
		/// Client RFC from the configuration, written into every imported row.
		/// </summary>
		private string RFCcliente = "";
		/// <summary>
		/// Keeps "1.1" unless the configured Version is CNV13, in which case Load sets "1.3"; it is
		/// stored on each row and appended to the window title.
		/// </summary>
		private string VersionXML = "1.1";
		/// <summary>
		/// Path chosen in the file dialog; it is cleared at the start of each import.
		/// </summary>
		private string ArchivoAuxFolios = string.Empty;
		private DataTable dtAnios;
		private DataTable dtMeses;
		/// <summary>
		/// Last validation or result text. Any validation failure makes it non-empty, and that
		/// alone stops the book Update.
		/// </summary>
		private string msjeAuxFol = string.Empty;
		/// <summary>
		/// Cleared by the cancel button and checked once per row in the validation loop;
		/// ExecuteImportProcess sets it back to true before each run.
		/// </summary>
		private bool ContinueImportProcess = true;
		/// <summary>
		/// Set only after a successful book Update, and it gates the follow-up UpdateAuxFol call.
		/// </summary>
		private bool isImportProcessDone = false;
		private LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_AuxiliarDeFoliosBAL AuxiliarDeFoliosBAL;

		private LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer.CLS_GeneralConfigBAL ConfigGralContaNETbal;
		private LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.EntityLayer.CLS_GeneralConfigEntity ConfigGralContaNETinfo;
		/// <summary>
		/// Splash with a progress bar, used while the rows are validated.
		/// </summary>
		private CTRL_LoadingSplash LoadingsplashScreen;
		/// <summary>
		/// Plain waiting splash, used while loading, reading the file and updating.
		/// </summary>
		private CTRL_LoadingSplash WaitingsplashScreen;
		private bool m_ContaNetSINFminetra;

		#endregion "Private Declarations"

		#region "Constructors"

		public AuxiliarFoliosImportForm()
		{
			InitializeComponent();
		}

		#endregion "Constructors"

		#region "Properties"

		/// <summary>
		/// When true, Load hides and disables the report button, so only import is available.
		/// </summary>
		public bool ContaNetSINFminetra
		{
			get
			{
				return m_ContaNetSINFminetra;
			}
			set
			{
				m_ContaNetSINFminetra = value;
			}
		}

		#endregion "Properties"

		#region "Private Methods"

		#region "Form Events"

		/// <summary>
		/// Closes the form without loading the lookups when there is no configuration (null or Id
		/// not above zero) or when the client RFC is empty.
		/// </summary>
		private void AuxiliarFoliosImportForm_Load(object sender, EventArgs e)
		{
			try
			{
				((DevExpress.XtraBars.BarItem)FormNameBarStaticItem).Caption = Name;
				ConfigGralContaNETbal = new CLS_GeneralConfigBAL();
				ConfigGralContaNETinfo = ConfigGralContaNETbal.GetEntityObject();
				if (ConfigGralContaNETinfo != null
						&& ConfigGralContaNETinfo.Id > 0)
				{
					if (string.IsNullOrEmpty(ConfigGralContaNETinfo.RFCcliente))
					{
						MessageBox.Show("No se ha configurado campo [RFC] Cliente, book [ContaNET_ConfigGral].", "",
														MessageBoxButtons.OK, MessageBoxIcon.Information);
						Close();
						return;
					}
					RFCcliente = ConfigGralContaNETinfo.RFCcliente;
					// Any version other than the two handled cases leaves VersionXML at its
					// default "1.1".
					switch (ConfigGralContaNETinfo.Version)
					{
						case ENUM_Version.CNV11:
							VersionXML = "1.1";
							break;

						case ENUM_Version.CNV13:
							VersionXML = "1.3";
							break;
					}
				}
				else
				{
					MessageBox.Show("No se ha configurado ContaNET, book [ContaNET_ConfigGral].", "",
													MessageBoxButtons.OK, MessageBoxIcon.Information);
					Close();
					return;
				}

				if (ContaNetSINFminetra)
				{
					SearchbarButtonItem.Enabled = false;
					SearchbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				}
				else
				{
					SearchbarButtonItem.Enabled = true;
					SearchbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
				}
				//***Obtiene lista de los años
				CLS_AniosBAL AniosBAL = new CLS_AniosBAL();
				// Years are shown and stored as NumeroAnio; FormIsValid only checks that a value
				// is selected.
				dtAnios = AniosBAL.GetSimpleHelpTable();
				AñolookUpEdit.Properties.DataSource = dtAnios;
				AñolookUpEdit.Properties.DisplayMember = "NumeroAnio";
				AñolookUpEdit.Properties.ValueMember = "NumeroAnio";

				//***Obtiene lista de los meses

				CLS_MesesBAL MesesBAL = new CLS_MesesBAL();
				dtMeses = MesesBAL.GetSimpleHelpTable();
				// The month value is NumeroMes, a number that later code pads to two digits or
				// converts to int.
				MeslookUpEdit.Properties.DataSource = dtMeses;
				MeslookUpEdit.Properties.DisplayMember = "NombreMes";
				MeslookUpEdit.Properties.ValueMember = "NumeroMes";

				Text += string.Format(" Versión {0}", VersionXML);
				// Both splashes are created here, so the button handlers depend on Load having
				// completed.
				LoadingsplashScreen = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.otherProcess, DevExpress.Utils.HorzAlignment.Center);
				WaitingsplashScreen = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.Waiting, DevExpress.Utils.HorzAlignment.Center);
			}
			catch (Exception ex)
			{
				MessageBox.Show("AuxiliarFoliosImportForm_Load: " + ex.Message);
			}
		}

		#endregion "Form Events"

		#region "Buttons events"

		/// <summary>
		/// Loads the stored records for the selected period and opens them in a modal report
		/// preview, or tells the user that the period is empty.
		/// </summary>
		private void SearchbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DataTable dtReporte = new DataTable();
			dtReporte = null;
			if (bEnableEvents)
			{
				bEnableEvents = false;
				Cursor = Cursors.WaitCursor;
				SetProgramMessage("Consultando información...");
				try
				{
					if (FormIsValid())
					{
						WaitingsplashScreen.Show("Cargando información", "Espere por favor...");
						AuxiliarDeFoliosBAL = new CLS_AuxiliarDeFoliosBAL();
						// The month is padded to two characters before the query, so 3 becomes
						// "03"; the year is passed as an int.
						dtReporte = AuxiliarDeFoliosBAL.GetSimpleHelpTable4Report(Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) : Convert.ToString(MeslookUpEdit.EditValue), Convert.ToInt32(AñolookUpEdit.EditValue));

						// An empty result returns early, and the outer finally still restores the
						// cursor, the flag and the splash.
						if (dtReporte.Rows.Count == 0)
						{
							MessageBox.Show("AVISO: Información en el periodo seleccionado, no tiene registros.", "",
															MessageBoxButtons.OK, MessageBoxIcon.Information);
							WaitingsplashScreen.Hide();
							return;
						}

						try
						{
							// The preview form is disposed as soon as its modal dialog closes.
							using (AuxiliarFoliosReportForm formReportPreview = new AuxiliarFoliosReportForm())
							{
								formReportPreview.DataSourceReport = dtReporte;
								WaitingsplashScreen.Hide();
								formReportPreview.ShowDialog();
							}
						}
						catch (Exception ex)
						{
							// Rethrown with only its message so the outer handler shows it with
							// the "No se cargó información" suffix.
							throw new Exception(ex.Message);
						}
						finally
						{
							SetProgramMessage("");
							bEnableEvents = true;
							Cursor = Cursors.Default;
							WaitingsplashScreen.Hide();
						}
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message + " No se cargó información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				finally
				{
					bEnableEvents = true;
					Cursor = Cursors.Default;
					SetProgramMessage("");
					WaitingsplashScreen.Hide();
				}
			}
		}

		/// <summary>
		/// Runs the full import: choose a file, validate the rows and save them, then post-process
		/// through UpdateAuxFol only when the save succeeded.
		/// </summary>
		private void ImportAuxFolbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (bEnableEvents)
			{
				bEnableEvents = false;
				Cursor = Cursors.WaitCursor;
				SetProgramMessage("Proceso de Importación...");
				try
				{
					if (FormIsValid())
					{
						// The state from any earlier run is reset so that an old message cannot
						// block this run's Update.
						msjeAuxFol = string.Empty;
						ArchivoAuxFolios = string.Empty;
						InformacionmemoEdit.Text = string.Empty;
						isImportProcessDone = false;
						SetMessage("*******Proceso de importación iniciado…*******" + Environment.NewLine);

						ArchivoAuxFolios = ObtenerArchivoXLS();
						// A cancelled file dialog returns an empty string, which ends the import
						// with only a notice.
						if (string.IsNullOrWhiteSpace(ArchivoAuxFolios))
						{
							MessageBox.Show("No se ha indicado el Archivo Excel (XLS) para Importar.", "",
															MessageBoxButtons.OK, MessageBoxIcon.Information);
							SetMessage(Environment.NewLine + "*******Proceso Finalizado no se seleccionó Archivo Excel*******");
							return;
						}

						ExecuteImportProcess();

						// Only a completed Update in ProcesaArchivoAuxiliarFolios sets this flag,
						// so validation errors or a cancel skip the post-update.
						if (isImportProcessDone == true)
						{
							SetMessage("------------------------------");
							SetMessage("--Realizando actualizaciones al Auxiliar de Folios--");
							WaitingsplashScreen.Show("Actualizando Informacion", "Espere por favor...");
							UpdateAuxFol();
						}
						SetMessage(Environment.NewLine + "*******Proceso Finalizado…*******");
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message + " No se importó información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				finally
				{
					bEnableEvents = true;
					Cursor = Cursors.Default;
					SetProgramMessage("");
					WaitingsplashScreen.Hide();
				}
			}
		}

		/// <summary>
		/// Only sets the flag; the validation loop sees it on its next row, once DoEvents in
		/// SetMessage has processed this click.
		/// </summary>
		private void CancelImportProcessbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (MessageBox.Show(string.Format("¿Desea cancelar el proceso de importación?"), "Seleccione una opción", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				ContinueImportProcess = false;
			}
		}

		#endregion Buttons events

		#region "Validations"

		/// <summary>
		/// Throws instead of returning false, so callers report a missing month or year through
		/// their catch blocks; it returns true otherwise.
		/// </summary>
		private bool FormIsValid()
		{
			if (MeslookUpEdit.EditValue == null ||
					string.IsNullOrEmpty(MeslookUpEdit.EditValue.ToString()))
			{
				throw new Exception("Debe establecer un mes.");
			}
			else if (AñolookUpEdit.EditValue == null ||
							string.IsNullOrEmpty(AñolookUpEdit.EditValue.ToString()))
			{
				throw new Exception("Debe establecer un año");
			}
			return true;
		}

		#endregion "Validations"

		#region "ExecuteProcess"

		/// <summary>
		/// Returns the chosen file path, or an empty string if the dialog is cancelled or fails.
		/// </summary>
		private string ObtenerArchivoXLS()
		{
			string archivoXLS = "";

			try
			{
				using (var fileDialog = new OpenFileDialog())
				{
					fileDialog.Title = string.Format("Importación de Auxiliar de folios");

					if (ConfigGralContaNETinfo != null &&
						ConfigGralContaNETinfo.PathArchivosXML.Trim() != string.Empty)
					{
						fileDialog.InitialDirectory = Funciones.mod_path_(ConfigGralContaNETinfo.PathArchivosXML.Trim());
					}
					else
					{
						fileDialog.InitialDirectory = Environment.CurrentDirectory;
					}
					fileDialog.InitialDirectory = !string.IsNullOrEmpty(ConfigGralContaNETinfo.PathImport) ? ConfigGralContaNETinfo.PathImport.ToString().Trim() : Environment.CurrentDirectory;
					// The first filter lists .xls/.xlsx, but "All files" lets any extension
					// through; ProcesaArchivoAuxiliarFolios then reads nothing and reports that
					// the file could not be read.
					fileDialog.Filter = "XLS files (*.XLS, *.XLSX)|*.XLS; *.XLSX|All files (*.*)|*.*";

					if (fileDialog.ShowDialog() == DialogResult.OK)
					{
						archivoXLS = fileDialog.FileName;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("ObtenerArchivoXLS: " + ex.Message);
			}

			return archivoXLS;
		}

		/// <summary>
		/// Shows the cancel button only while ProcesaArchivoAuxiliarFolios runs, and does nothing
		/// when no configuration was loaded.
		/// </summary>
		private void ExecuteImportProcess()
		{
			try
			{
				if (ConfigGralContaNETinfo != null)
				{
					WaitingsplashScreen.Show("Importando Información", "Espere por favor...");
					ContinueImportProcess = true;
					CancelImportProcessbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

					ProcesaArchivoAuxiliarFolios();
					CancelImportProcessbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + " No se importó información.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			finally
			{
				SetProgramMessage("");
				bEnableEvents = true;
				Cursor = Cursors.Default;
				WaitingsplashScreen.Hide();
			}
		}

		/// <summary>
		/// Reads the workbook, maps its columns onto the five working columns, validates every
		/// non-blank row and appends it to the ContaNET_AuxFolios book for the period, then calls
		/// Update only if nothing failed.
		/// </summary>
		private void ProcesaArchivoAuxiliarFolios()
		{
			bool BreakInnerLoop;
			List<int> listColumnsIndex;
			bool IsvalidColumns;
			int reng;
			bool GetColumnByName;
			string[] ColumnsNameInDataRow;
			DataTable dtAuxFolios;
			string[] ColumnsName;

			try
			{
				BreakInnerLoop = false;
				IsvalidColumns = false;
				GetColumnByName = false;
				listColumnsIndex = new List<int>();
				// Row counter used in messages; it starts at 2 and advances for each row scanned
				// before the header and for each validated row.
				reng = 2;

				if (!string.IsNullOrEmpty(ArchivoAuxFolios))
				{
					// The extension comparison is case-insensitive; a path with no dot makes
					// Substring throw, and the outer catch reports it.
					string ExtractedFile = ArchivoAuxFolios.Substring(ArchivoAuxFolios.LastIndexOf(".")).ToLower();
					DataSet dsExcel = null;
					if (ExtractedFile == ".xls")
					{
						dsExcel = CLS_Excel.GetExcelData(ArchivoAuxFolios);
					}
					else if (ExtractedFile == ".xlsx")
					{
						dsExcel = CLS_Excel.GetExcelDataXLSX(ArchivoAuxFolios);
					}
					if (dsExcel == null)
					{
						MessageBox.Show("No se pudo leer el Archivo de Excel de Auxiliar de Folios." + Environment.NewLine + "Proceso no llevado a cabo.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}

					SetMessage("****Validando Archivo de Auxiliar de Folios****");

					//***Sacamos los campos que corresponden al archivo que importaremos(obtenido de la consulta de excel)
					ColumnsName = new string[]
					{
						  "Periodo",
						 "UUID_CFDI",
						 "CompNalMontoTotal",
						 "CompNalRFC",
						 "Clave_Nomina"
					};

					// The source headers line up by position with ColumnsName: PERIODO→Periodo,
					// FOLIO_FISCAL_UUID→UUID_CFDI, TOTAL_FISCAL→CompNalMontoTotal,
					// RFC_EMITE→CompNalRFC, TIPO_NOMINA→Clave_Nomina.
					ColumnsNameInDataRow = new string[] {
						"PERIODO",
						"FOLIO_FISCAL_UUID",
						"TOTAL_FISCAL",
						"RFC_EMITE",
						"TIPO_NOMINA"
					};

					dtAuxFolios = new DataTable();
					dtAuxFolios.Columns.Add(ColumnsName[0]);
					dtAuxFolios.Columns.Add(ColumnsName[1]);
					dtAuxFolios.Columns.Add(ColumnsName[2]);
					dtAuxFolios.Columns.Add(ColumnsName[3]);
					dtAuxFolios.Columns.Add(ColumnsName[4]);

					DataTable dtAuxFoliosExcel = dsExcel.Tables[0];

					// When the sheet's own column names already match, rows are read by name;
					// otherwise the header is searched for among the data rows.
					if (!ValidateColumns(ColumnsNameInDataRow, dtAuxFoliosExcel))
					{
						// Deletes every row up to and including the first whose first cell is
						// "PERIODO", takes the column positions from that header row, and after it
						// deletes only rows whose first cell is "Total general".
						dtAuxFoliosExcel.AsEnumerable().ToList().ForEach(delegate (DataRow Row)
						{
							bool isRowColumnName = true;

							if (!BreakInnerLoop)
							{
								if (string.Compare(Row[0].ToString(), "PERIODO") == 0)
								{
									//******Valida que contenga las columnas de el auxiliar de folios
									listColumnsIndex = GetColumnsIndexInDataRow(ColumnsNameInDataRow, Row);
									// If any expected header is missing from the first five cells,
									// fewer indexes come back and IsvalidColumns stays false.
									if (ColumnsNameInDataRow.Count() == listColumnsIndex.Count())
									{
										IsvalidColumns = ValidateColumnsInDataRow(ColumnsNameInDataRow, listColumnsIndex.ToArray(), Row);
									}
									Row.Delete();
									isRowColumnName = false;
									BreakInnerLoop = true;
								}
								else
								{
									Row.Delete();
									isRowColumnName = false;
								}
								reng++;
							}
							// Stays true only for rows after the header, because every row up to
							// the header was already deleted in the branch above.
							if (isRowColumnName && string.Compare(Row[0].ToString(), "Total general") == 0)
							{
								Row.Delete();
							}
						});
					}
					else
					{
						BreakInnerLoop = true;
						IsvalidColumns = true;
						GetColumnByName = true;
					}
					// Fails when no "PERIODO" row was found or the header check did not pass, and
					// lists the expected headers in quotes, separated by commas.
					if (!BreakInnerLoop || !IsvalidColumns)
					{
						string colnametoshow = string.Empty;
						foreach (string columName in ColumnsNameInDataRow)
						{
							colnametoshow += string.Format("{0}\"{1}\"", string.IsNullOrWhiteSpace(colnametoshow) ? "" : ", ", columName);
						}
						SetMessage("");
						msjeAuxFol = "Se encontro un error con los encabezados en el archivo a importar" + Environment.NewLine + "Verifique que contenga los encabezados correctos [" + colnametoshow + "]";
						SetMessage(msjeAuxFol);
						return;
					}

					// Copies each source row into the working table, by column name or by header
					// position depending on GetColumnByName.
					dtAuxFoliosExcel.AsEnumerable().ToList().ForEach(delegate (DataRow Row)
					{
						DataRow _Row = dtAuxFolios.NewRow();
						_Row[ColumnsName[0]] = GetColumnByName ? Row[ColumnsNameInDataRow[0]] : Row[listColumnsIndex[0]];
						_Row[ColumnsName[1]] = GetColumnByName ? Row[ColumnsNameInDataRow[1]] : Row[listColumnsIndex[1]];
						_Row[ColumnsName[2]] = GetColumnByName ? Row[ColumnsNameInDataRow[2]] : Row[listColumnsIndex[2]];
						_Row[ColumnsName[3]] = GetColumnByName ? Row[ColumnsNameInDataRow[3]] : Row[listColumnsIndex[3]];
						_Row[ColumnsName[4]] = GetColumnByName ? Row[ColumnsNameInDataRow[4]] : Row[listColumnsIndex[4]];

						dtAuxFolios.Rows.Add(_Row);
					});

					SetMessage("****Archivo Valido****");
					SetMessage("");
					SetMessage("****Validando registros de Archivo de Auxiliar de Folios****");

					CLS_BookDataset ContaNET_AuxFoliosBook = null;
					// Loads the rows already stored for the selected month and year; the filter
					// uses the numeric month, so 3 rather than "03".
					ContaNET_AuxFoliosBook = new CLS_BookDataset("ContaNET_AuxFolios", "MesPeriodo= " + Convert.ToInt32(MeslookUpEdit.EditValue).ToString() + " AND AnioPeriodo=" + Convert.ToInt32(AñolookUpEdit.EditValue).ToString() + " AND num_doc > 0");

					// Existing rows are replaced only if the user agrees. Declining ends the
					// import, and the deletions are saved only by the later Update.
					if (ContaNET_AuxFoliosBook.HeaderTable.Rows.Count > 0)
					{
						if (MessageBox.Show("Auxiliar de Folios: Ya existe información previamente importada para el periodo seleccionado: Mes: "
									+ MeslookUpEdit.EditValue?.ToString() + " y Anio: " + AñolookUpEdit.EditValue?.ToString() + ". ¿Desea continuar?",
								"", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
						{
							foreach (DataRow _RAuxFolios in ContaNET_AuxFoliosBook.HeaderTable.Rows)
							{
								_RAuxFolios.Delete();
							}
						}
						else
						{
							return;
						}
					}

					WaitingsplashScreen.Hide();
					LoadingsplashScreen.Show("Validando Información", "Espere por favor...");
					LoadingsplashScreen.SetProgressValue(0);

					int _progress = 0;
					bool validPeriod = false;

					// Validation messages do not stop the loop, so one run reports every faulty
					// row.
					foreach (DataRow Row in dtAuxFolios.Rows)
					{
						if (!ContinueImportProcess)
						{
							SetMessage("");
							SetMessage("************Importación cancelada************");
							SetMessage("");
							return;
						}

						// Integer percentage of rows handled: with 50 rows, the 25th row shows 48
						// and the 26th shows 50.
						LoadingsplashScreen.SetProgressValue(_progress * 100 / dtAuxFolios.Rows.Count);

						// Rows whose cells are all empty are skipped: they add nothing to the book
						// and do not advance reng.
						if (ValidateRow(Row))
						{
							SetProgramMessage(string.Format("Validando Renglon {0}", reng));

							var counter = Convert.ToInt32(MeslookUpEdit.EditValue.ToString().Trim());
							// Four accepted period codes are built from the month. For March 2024,
							// counter 3 gives 3*2-1=5 and 3*2=6, so "2405" and "2406" from the
							// last two year digits, and "405" and "406" from the last digit.
							var intBim1 = string.Format("{0}{1}", Convert.ToString(AñolookUpEdit.EditValue).Substring(2, 2), (Convert.ToString(counter * 2 - 1).Length == 1 ? string.Format("0{0}", Convert.ToString(counter * 2 - 1)) : Convert.ToString(counter * 2 - 1)));
							var intBim2 = string.Format("{0}{1}", Convert.ToString(AñolookUpEdit.EditValue).Substring(2, 2), (Convert.ToString(counter * 2).Length == 1 ? string.Format("0{0}", Convert.ToString(counter * 2)) : Convert.ToString(counter * 2)));
							var intBim1_2 = string.Format("{0}{1}", Convert.ToString(AñolookUpEdit.EditValue).Substring(3, 1), (Convert.ToString(counter * 2 - 1).Length == 1 ? string.Format("0{0}", Convert.ToString(counter * 2 - 1)) : Convert.ToString(counter * 2 - 1)));
							var intBim2_2 = string.Format("{0}{1}", Convert.ToString(AñolookUpEdit.EditValue).Substring(3, 1), (Convert.ToString(counter * 2).Length == 1 ? string.Format("0{0}", Convert.ToString(counter * 2)) : Convert.ToString(counter * 2)));

							// Once any row's non-blank period matches, later rows are no longer
							// checked; blank periods are never checked.
							if (!validPeriod && !string.IsNullOrWhiteSpace(Row[ColumnsName[0]].ToString().Trim()))
							{
								if (Row[ColumnsName[0]].ToString().Trim() != intBim1 &&
									Row[ColumnsName[0]].ToString().Trim() != intBim2 &&
									Row[ColumnsName[0]].ToString().Trim() != intBim1_2 &&
									Row[ColumnsName[0]].ToString().Trim() != intBim2_2)
								{
									SetMessage(msjeAuxFol = MensajeValidacion(reng, "Columna " + ColumnsName[0] + ": el valor [" + Row[ColumnsName[0]].ToString().Trim() + "] no coincide con el periodo seleccionado"));
								}
								else
								{
									validPeriod = true;
								}
							}

							if (string.IsNullOrWhiteSpace(Row[ColumnsName[4]].ToString().Trim()))
							{
								SetMessage(msjeAuxFol = MensajeValidacion(reng, "Columna " + ColumnsName[4] + ": se encuentra vacío"));
							}

							// Spaces are removed before the UUID and RFC checks, and the stored
							// values are cleaned the same way.
							if (!UUIDIsValid(Row[ColumnsName[1]].ToString().Replace(" ", "").Trim()))
							{
								SetMessage(msjeAuxFol = MensajeValidacion(reng, "Columna " + ColumnsName[1] + ": no tiene un formato válido"));
							}

							if (string.IsNullOrWhiteSpace(Row[ColumnsName[2]].ToString().Trim()))
							{
								SetMessage(msjeAuxFol = MensajeValidacion(reng, "Columna " + ColumnsName[2] + ": se encuentra vacío"));
							}

							if (!RFCisValid(Row[ColumnsName[3]].ToString().Replace(" ", "").Trim()))
							{
								SetMessage(msjeAuxFol = MensajeValidacion(reng, "Columna " + ColumnsName[3] + ": no tiene un formato válido"));
							}

							// Advanced before the row is built, so a conversion error below is
							// reported with the next row number.
							reng++;

							DataRow ContaNET_AuxFoliosRow = null;
							ContaNET_AuxFoliosRow = ContaNET_AuxFoliosBook.HeaderTable.NewRow();

							try
							{
								ContaNET_AuxFoliosRow["VersionDocumentoSAT"] = VersionXML;
								ContaNET_AuxFoliosRow["RFCcontribuyente"] = RFCcliente;
								ContaNET_AuxFoliosRow["AnioPeriodo"] = Convert.ToString(AñolookUpEdit.EditValue);
								ContaNET_AuxFoliosRow["MesPeriodo"] = Convert.ToString(MeslookUpEdit.EditValue);
								ContaNET_AuxFoliosRow["NumUnIdenPol"] = Row[ColumnsName[4]].ToString().Trim();
								ContaNET_AuxFoliosRow["UUID_CFDI"] = Row[ColumnsName[1]].ToString().Replace(" ", "").Trim();
								// An empty total becomes 0, while text that is not a number
								// throws. The catch records a message, and the row is still added
								// with the fields set before the failure.
								ContaNET_AuxFoliosRow["CompNalMontoTotal"] = Convert.ToDouble(string.IsNullOrEmpty(Row[ColumnsName[2]].ToString().Trim()) ? 0 : Convert.ToDouble(Row[ColumnsName[2]].ToString().Trim()));
								ContaNET_AuxFoliosRow["CompNalRFC"] = Row[ColumnsName[3]].ToString().Replace(" ", "").Trim();
							}
							catch (Exception ex)
							{
								SetMessage(msjeAuxFol = MensajeValidacion(reng, "AuxFolios: " + ex.Message));
							}

							ContaNET_AuxFoliosBook.HeaderTable.Rows.Add(ContaNET_AuxFoliosRow);
						}
						_progress++;
					}
					SetMessage("****Validación de registros finalizada****");
					SetMessage("");

					// Any recorded message blocks the save, so a single bad row prevents the whole
					// file from being stored.
					if (string.IsNullOrEmpty(msjeAuxFol) && ContinueImportProcess)
					{
						ContaNET_AuxFoliosBook.Update();
						WaitingsplashScreen.SetProgressValue(100);
						msjeAuxFol = "---Archivo de Auxiliar de Folios procesado correctamente.---";
						SetMessage(msjeAuxFol);
						isImportProcessDone = true;
						LoadingsplashScreen.Hide();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("ProcesaArchivoAuxiliarFolios: " + ex.Message);
			}
			finally
			{
				// Hides the progress splash on every exit path, including cancel and validation
				// failures.
				LoadingsplashScreen.Hide();
			}
		}

		/// <summary>
		/// Runs the follow-up update for the period with the month padded to two digits, as in the
		/// report query, and writes its outcome to the memo.
		/// </summary>
		private void UpdateAuxFol()
		{
			CLS_AuxiliarDeFoliosBAL auxiliarDeFoliosBAL = new CLS_AuxiliarDeFoliosBAL();
			if (auxiliarDeFoliosBAL.UpdateAuxFolNumPolDate(Convert.ToString(MeslookUpEdit.EditValue).Length == 1 ? string.Format("0{0}", MeslookUpEdit.EditValue.ToString()) : Convert.ToString(MeslookUpEdit.EditValue), Convert.ToInt32(AñolookUpEdit.EditValue)))
			{
				SetMessage("AVISO: Auxiliar de Folios actualizado");
			}
			else
			{
				SetMessage("AVISO: No se pudo actualizar la información");
			}
		}

		#endregion "ExecuteProcess"

		#region "Utils"

		/// <summary>
		/// Maps 1 through 12 to Spanish month names and any other number to null.
		/// </summary>
		private string GetMonthName(int MonthNum)
		{
			switch (MonthNum)
			{
				case 1:
					return "Enero";
				case 2:
					return "Febrero";
				case 3:
					return "Marzo";
				case 4:
					return "Abril";
				case 5:
					return "Mayo";
				case 6:
					return "Junio";
				case 7:
					return "Julio";
				case 8:
					return "Agosto";
				case 9:
					return "Septiembre";
				case 10:
					return "Octubre";
				case 11:
					return "Noviembre";
				case 12:
					return "Diciembre";
				default:
					return null;
			}
		}

		/// <summary>
		/// Formats a memo line; for example reng 5 and "x" give a tab followed by "-- Renglón: 5
		/// Msje: x", and a reng of zero or less drops the row part.
		/// </summary>
		private string MensajeValidacion(int reng, string msje)
		{
			string bc = reng > 0 ? "Renglón: " + reng.ToString() : "";
			return "\t-- " + bc + " Msje: " + msje;
		}

		/// <summary>
		/// Returns true as soon as any column holds a non-empty string, so only fully blank rows
		/// are rejected.
		/// </summary>
		private bool ValidateRow(DataRow row)
		{
			foreach (DataColumn dc in row.Table.Columns)
			{
				if (!String.IsNullOrEmpty(row[dc.ColumnName].ToString()))
				{
					return true;
				}
			}
			return false;
		}

		private bool UUIDIsValid(string UUID)
		{
			Regex validar = new Regex("");

			// Accepts five hyphen-separated hex groups of 8, 4, 4, 4 and 12 digits, optionally
			// wrapped in braces.
			validar = new Regex(@"^(\{{0,1}([0-9a-fA-F]){8}-([0-9a-fA-F]){4}-([0-9a-fA-F]){4}-([0-9a-fA-F]){4}-([0-9a-fA-F]){12}\}{0,1})$");
			if (validar.IsMatch(UUID))
			{
				return true;
			}
			return false;
		}

		private bool RFCisValid(string RFC)
		{
			Regex validar = new Regex("");

			// Accepts a three- or four-letter prefix, two year digits, a valid month and day (29
			// February only when the two-digit year fits the leap pattern), then two word
			// characters and a final check character.
			validar = new Regex(@"^(([ÑA-Z|ña-z|&amp;]{3}|[A-Z|a-z]{4})\d{2}((0[1-9]|1[012])(0[1-9]|1\d|2[0-8])|(0[13456789]|1[012])(29|30)|(0[13578]|1[02])31)(\w{2})([A|a|0-9]{1}))$|^(([ÑA-Z|ña-z|&amp;]{3}|[A-Z|a-z]{4})([02468][048]|[13579][26])0229)(\w{2})([A|a|0-9]{1})$");
			if (validar.IsMatch(RFC))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// True only when the table contains every listed column name; a lookup error shows a
		/// message and returns false.
		/// </summary>
		private bool ValidateColumns(string[] columnNames, DataTable DtToValidate)
		{
			try
			{
				bool isValid = true;
				DataColumnCollection columns = DtToValidate.Columns;

				foreach (string columnName in columnNames)
				{
					if (!columns.Contains(columnName))
					{
						isValid = false;
						break;
					}
				}

				return isValid;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + " No se Validó correctamente.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
		}

		/// <summary>
		/// Checks that the cell at each given index, after trimming, equals the expected name at
		/// the same position.
		/// </summary>
		private bool ValidateColumnsInDataRow(string[] columnNamesInDataRow, int[] columnsindex, DataRow DrToValidate)
		{
			try
			{
				bool isValid = true;
				// Expects columnsindex to have at least as many entries as the name list; the
				// caller makes sure of this by comparing counts first.
				for (int i = 0; i < columnNamesInDataRow.Count(); i++)
				{
					if (!string.Equals(DrToValidate[columnsindex[i]].ToString().Trim(), columnNamesInDataRow[i]))
					{
						isValid = false;
						break;
					}
				}
				return isValid;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + " No se Validó correctamente.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
		}

		/// <summary>
		/// For each expected name, in order, records the first cell among the first N cells whose
		/// trimmed text matches it, where N is the number of names. Names that are not found are
		/// skipped, so a shorter list means the header is incomplete.
		/// </summary>
		private List<int> GetColumnsIndexInDataRow(string[] columnNamesInDataRow, DataRow DrToValidate)
		{
			try
			{
				List<int> columnsindex = new List<int>();
				foreach (string columnName in columnNamesInDataRow)
				{
					// Only as many cells are scanned as there are names (five here), so a header
					// in a later column is not found.
					for (int i = 0; i < columnNamesInDataRow.Count(); i++)
					{
						if (string.Equals(DrToValidate[i].ToString().Trim(), columnName))
						{
							columnsindex.Add(i);
							break;
						}
					}
				}

				return columnsindex;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + " No se Validó correctamente.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return null;
			}
		}

		/// <summary>
		/// Appends a line to the memo with a newline between entries, then pumps pending window
		/// messages so the text repaints and a cancel click can be processed while a loop is
		/// running.
		/// </summary>
		private void SetMessage(string Message)
		{
			if (string.IsNullOrEmpty(InformacionmemoEdit.Text))
			{
				InformacionmemoEdit.Text = Message;
			}
			else
			{
				InformacionmemoEdit.Text = string.Format("{0}{1}{2}", InformacionmemoEdit.Text, Environment.NewLine, Message);
			}
			Application.DoEvents();
		}

		#endregion

		#endregion "Private Methods"

		#region "Windows Form Designer"

		private IContainer components;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		internal DevExpress.Utils.ImageCollection LargeImageCollection;
		private DevExpress.XtraBars.BarButtonItem SearchbarButtonItem;
		internal DevExpress.XtraEditors.LabelControl LabelControl5;
		internal DevExpress.XtraEditors.LabelControl LabelControl4;
		private DevExpress.XtraEditors.GroupControl groupControlParametrosBusqueda;
		private DevExpress.XtraEditors.LookUpEdit MeslookUpEdit;
		private DevExpress.XtraEditors.LookUpEdit AñolookUpEdit;
		private ErrorProvider errorProvider1;
		private DevExpress.XtraBars.BarButtonItem ImportXMLbarButtonItem;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
		private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.MemoEdit InformacionmemoEdit;
		private DevExpress.XtraBars.BarButtonItem CancelImportProcessbarButtonItem;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the ribbon with the import, cancel and report buttons (the cancel button starts
		/// hidden), the month and year lookups and the message memo, and wires the button and Load
		/// handlers.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AuxiliarFoliosImportForm));
			ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			ImportXMLbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			CancelImportProcessbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			SearchbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			LargeImageCollection = new DevExpress.Utils.ImageCollection(components);
			LabelControl5 = new DevExpress.XtraEditors.LabelControl();
			LabelControl4 = new DevExpress.XtraEditors.LabelControl();
			groupControlParametrosBusqueda = new DevExpress.XtraEditors.GroupControl();
			AñolookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
			MeslookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
			errorProvider1 = new ErrorProvider(components);
			splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
			groupControl1 = new DevExpress.XtraEditors.GroupControl();
			InformacionmemoEdit = new DevExpress.XtraEditors.MemoEdit();
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((ISupportInitialize)RibbonControl).BeginInit();
			((ISupportInitialize)ClientPanel).BeginInit();
			ClientPanel.SuspendLayout();
			((ISupportInitialize)GeneralSmallImageCollection).BeginInit();
			((ISupportInitialize)RepositoryItemProgressBar1).BeginInit();
			((ISupportInitialize)LargeImageCollection).BeginInit();
			((ISupportInitialize)groupControlParametrosBusqueda).BeginInit();
			groupControlParametrosBusqueda.SuspendLayout();
			((ISupportInitialize)AñolookUpEdit.Properties).BeginInit();
			((ISupportInitialize)MeslookUpEdit.Properties).BeginInit();
			((ISupportInitialize)errorProvider1).BeginInit();
			((ISupportInitialize)groupControl1).BeginInit();
			groupControl1.SuspendLayout();
			((ISupportInitialize)InformacionmemoEdit.Properties).BeginInit();
			((ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((ISupportInitialize)layoutControlGroup1).BeginInit();
			((ISupportInitialize)layoutControlItem1).BeginInit();
			((ISupportInitialize)layoutControlItem2).BeginInit();
			((ISupportInitialize)emptySpaceItem1).BeginInit();
			SuspendLayout();
			// 
			// RibbonControl
			// 
			RibbonControl.ExpandCollapseItem.Id = 0;
			RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				SearchbarButtonItem,
				ImportXMLbarButtonItem,
				CancelImportProcessbarButtonItem});
			RibbonControl.LargeImages = LargeImageCollection;
			RibbonControl.MaxItemId = 18;
			RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
				ribbonPage1});
			RibbonControl.Size = new Size(780, 130);
			RibbonControl.Toolbar.ShowCustomizeItem = false;
			// 
			// ClientPanel
			// 
			ClientPanel.Controls.Add(layoutControl1);
			ClientPanel.Location = new Point(0, 130);
			ClientPanel.Size = new Size(780, 418);
			// 
			// GeneralSmallImageCollection
			// 
			GeneralSmallImageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("GeneralSmallImageCollection.ImageStream");
			GeneralSmallImageCollection.Images.SetKeyName(0, "exit_24_hot.png");
			GeneralSmallImageCollection.Images.SetKeyName(1, "user_32.png");
			GeneralSmallImageCollection.Images.SetKeyName(2, "win_32_hot.png");
			GeneralSmallImageCollection.Images.SetKeyName(3, "Help.png");
			GeneralSmallImageCollection.Images.SetKeyName(4, "1412975925_Revert.png");
			GeneralSmallImageCollection.Images.SetKeyName(5, "ImportExcel.png");
			// 
			// ribbonPage1
			// 
			ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
				ribbonPageGroup3,
				ribbonPageGroup1});
			ribbonPage1.Name = "ribbonPage1";
			ribbonPage1.Text = "Herramientas";
			// 
			// ribbonPageGroup3
			// 
			ribbonPageGroup3.ItemLinks.Add(ImportXMLbarButtonItem);
			ribbonPageGroup3.ItemLinks.Add(CancelImportProcessbarButtonItem);
			ribbonPageGroup3.Name = "ribbonPageGroup3";
			ribbonPageGroup3.Text = "Opciones de Importación";
			// 
			// ImportXMLbarButtonItem
			// 
			ImportXMLbarButtonItem.Caption = "Archivo a Importar";
			ImportXMLbarButtonItem.Id = 15;
			ImportXMLbarButtonItem.ImageOptions.LargeImageIndex = 13;
			ImportXMLbarButtonItem.Name = "ImportXMLbarButtonItem";
			ImportXMLbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ImportAuxFolbarButtonItem_ItemClick);
			// 
			// CancelImportProcessbarButtonItem
			// 
			CancelImportProcessbarButtonItem.Caption = "Cancelar Proceso";
			CancelImportProcessbarButtonItem.Id = 17;
			CancelImportProcessbarButtonItem.ImageOptions.LargeImageIndex = 14;
			CancelImportProcessbarButtonItem.Name = "CancelImportProcessbarButtonItem";
			CancelImportProcessbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			CancelImportProcessbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(CancelImportProcessbarButtonItem_ItemClick);
			// 
			// ribbonPageGroup1
			// 
			ribbonPageGroup1.ItemLinks.Add(SearchbarButtonItem);
			ribbonPageGroup1.Name = "ribbonPageGroup1";
			ribbonPageGroup1.Text = "Opciones de consulta";
			// 
			// SearchbarButtonItem
			// 
			SearchbarButtonItem.Caption = "Consulta Auxiliar de Folios";
			SearchbarButtonItem.Id = 10;
			SearchbarButtonItem.ImageOptions.LargeImageIndex = 8;
			SearchbarButtonItem.Name = "SearchbarButtonItem";
			SearchbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(SearchbarButtonItem_ItemClick);
			// 
			// LargeImageCollection
			// 
			LargeImageCollection.ImageSize = new Size(32, 32);
			LargeImageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("LargeImageCollection.ImageStream");
			LargeImageCollection.Images.SetKeyName(0, "Documents Search_32x32.png");
			LargeImageCollection.Images.SetKeyName(1, "Documents Delete_32x32.png");
			LargeImageCollection.Images.SetKeyName(2, "Mail Send Recieve 2_32x32.png");
			LargeImageCollection.Images.SetKeyName(3, "SpreadSheet Progress_32x32.png");
			LargeImageCollection.Images.SetKeyName(4, "Drive USB Connected_32x32.png");
			LargeImageCollection.Images.SetKeyName(5, "Help.png");
			LargeImageCollection.Images.SetKeyName(6, "exit_32_hot.png");
			LargeImageCollection.Images.SetKeyName(7, "apply_32x32.png");
			LargeImageCollection.Images.SetKeyName(8, "lookup&reference_32x32.png");
			LargeImageCollection.Images.SetKeyName(9, "download_32x32.png");
			LargeImageCollection.Images.SetKeyName(10, "converttorange_32x32.png");
			LargeImageCollection.Images.SetKeyName(11, "deletesheetrows_32x32.png");
			LargeImageCollection.Images.SetKeyName(12, "report2_32x32.png");
			LargeImageCollection.Images.SetKeyName(13, "ImportExcel.png");
			LargeImageCollection.Images.SetKeyName(14, "cancel_32x32.png");
			// 
			// LabelControl5
			// 
			LabelControl5.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelControl5.Appearance.Options.UseFont = true;
			LabelControl5.Location = new Point(16, 26);
			LabelControl5.Name = "LabelControl5";
			LabelControl5.Size = new Size(62, 13);
			LabelControl5.TabIndex = 18;
			LabelControl5.Text = "Mes Periodo:";
			// 
			// LabelControl4
			// 
			LabelControl4.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			LabelControl4.Appearance.Options.UseFont = true;
			LabelControl4.Location = new Point(17, 52);
			LabelControl4.Name = "LabelControl4";
			LabelControl4.Size = new Size(62, 13);
			LabelControl4.TabIndex = 17;
			LabelControl4.Text = "Año Periodo:";
			// 
			// groupControlParametrosBusqueda
			// 
			groupControlParametrosBusqueda.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			groupControlParametrosBusqueda.Controls.Add(AñolookUpEdit);
			groupControlParametrosBusqueda.Controls.Add(MeslookUpEdit);
			groupControlParametrosBusqueda.Controls.Add(LabelControl5);
			groupControlParametrosBusqueda.Controls.Add(LabelControl4);
			groupControlParametrosBusqueda.Location = new Point(12, 12);
			groupControlParametrosBusqueda.Name = "groupControlParametrosBusqueda";
			groupControlParametrosBusqueda.Size = new Size(376, 81);
			groupControlParametrosBusqueda.TabIndex = 22;
			groupControlParametrosBusqueda.Text = "Parámetros de Importación";
			// 
			// AñolookUpEdit
			// 
			AñolookUpEdit.Location = new Point(88, 50);
			AñolookUpEdit.MenuManager = RibbonControl;
			AñolookUpEdit.Name = "AñolookUpEdit";
			AñolookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			AñolookUpEdit.Properties.NullText = "[Seleccionar año]";
			AñolookUpEdit.Size = new Size(129, 20);
			AñolookUpEdit.TabIndex = 24;
			// 
			// MeslookUpEdit
			// 
			MeslookUpEdit.Location = new Point(88, 24);
			MeslookUpEdit.MenuManager = RibbonControl;
			MeslookUpEdit.Name = "MeslookUpEdit";
			MeslookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			MeslookUpEdit.Properties.NullText = "[Seleccionar Mes]";
			MeslookUpEdit.Size = new Size(129, 20);
			MeslookUpEdit.TabIndex = 23;
			// 
			// errorProvider1
			// 
			errorProvider1.ContainerControl = this;
			// 
			// splashScreenManager1
			// 
			splashScreenManager1.ClosingDelay = 500;
			// 
			// groupControl1
			// 
			groupControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			groupControl1.Controls.Add(InformacionmemoEdit);
			groupControl1.Location = new Point(12, 97);
			groupControl1.Name = "groupControl1";
			groupControl1.Size = new Size(756, 309);
			groupControl1.TabIndex = 24;
			groupControl1.Text = "Información de la Validación";
			// 
			// InformacionmemoEdit
			// 
			InformacionmemoEdit.Dock = DockStyle.Fill;
			InformacionmemoEdit.Location = new Point(2, 20);
			InformacionmemoEdit.Name = "InformacionmemoEdit";
			InformacionmemoEdit.Size = new Size(752, 287);
			InformacionmemoEdit.TabIndex = 0;
			// 
			// layoutControl1
			// 
			layoutControl1.Controls.Add(groupControl1);
			layoutControl1.Controls.Add(groupControlParametrosBusqueda);
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Location = new Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new Size(780, 418);
			layoutControl1.TabIndex = 25;
			layoutControl1.Text = "layoutControl1";
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutControlItem1,
				layoutControlItem2,
				emptySpaceItem1});
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Size = new Size(780, 418);
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = groupControlParametrosBusqueda;
			layoutControlItem1.Location = new Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new Size(380, 85);
			layoutControlItem1.TextSize = new Size(0, 0);
			layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.Control = groupControl1;
			layoutControlItem2.Location = new Point(0, 85);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new Size(760, 313);
			layoutControlItem2.TextSize = new Size(0, 0);
			layoutControlItem2.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new Point(380, 0);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new Size(380, 85);
			emptySpaceItem1.TextSize = new Size(0, 0);
			// 
			// AuxiliarFoliosImportForm
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(780, 579);
			DescripcionFormulario = "Formulario diseñado a VelmeVex, para el proceso de importación de información de auxiliar de folios desde un archivo de Excel.";
			FechaCreacionFormulario = new DateTime(2019, 5, 29, 18, 19, 18, 0);
			KeyPreview = true;
			Name = "xCNC260010";
			ProgramadorAutor = "Ing. Carlos Méndez";
			Text = "Importación de Auxiliar de Folios";
			Load += new EventHandler(AuxiliarFoliosImportForm_Load);
			((ISupportInitialize)RibbonControl).EndInit();
			((ISupportInitialize)ClientPanel).EndInit();
			ClientPanel.ResumeLayout(false);
			((ISupportInitialize)GeneralSmallImageCollection).EndInit();
			((ISupportInitialize)RepositoryItemProgressBar1).EndInit();
			((ISupportInitialize)LargeImageCollection).EndInit();
			((ISupportInitialize)groupControlParametrosBusqueda).EndInit();
			groupControlParametrosBusqueda.ResumeLayout(false);
			groupControlParametrosBusqueda.PerformLayout();
			((ISupportInitialize)AñolookUpEdit.Properties).EndInit();
			((ISupportInitialize)MeslookUpEdit.Properties).EndInit();
			((ISupportInitialize)errorProvider1).EndInit();
			((ISupportInitialize)groupControl1).EndInit();
			groupControl1.ResumeLayout(false);
			((ISupportInitialize)InformacionmemoEdit.Properties).EndInit();
			((ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((ISupportInitialize)layoutControlGroup1).EndInit();
			((ISupportInitialize)layoutControlItem1).EndInit();
			((ISupportInitialize)layoutControlItem2).EndInit();
			((ISupportInitialize)emptySpaceItem1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion "Windows Form Designer"
	}
}
