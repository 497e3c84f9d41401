/*
 * Runs one menu option of a WinForms module chosen by a space-separated command line.
 * ExecuteOption(Id, args, path) first calls Login, which loads the shared GLOBAL.CONFIG if needed,
 * checks the database connection and the user, and splits the remaining tokens into OptionKey and
 * ParameterList. A switch on OptionKey then opens a modal form, runs a table-structure check, or
 * passes control to another module's CLS_Execute. Several options call VerifySelectProject first,
 * which rebuilds the connection strings in GLOBAL.CONFIG for a "[ProjectId=n]" parameter, so it
 * must run before the form that reads them. Failures come back as the returned message string, and
 * an empty string means success; the CHKAUTO option also reports progress and errors as ASCII text
 * over a named pipe.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.Classes;
using LORVAVEX.PROCNASA.BusinessLayer;
using LORVAVEX.PROCNASA.DataAccess;
using LORVAVEX.MINETRA.Satelites.ContaNET.Core.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility;
using LORVAVEX.MINETRA.Satelites.Facturak.eFacturasWinForms;
using LORVAVEX.MINETRA.WinForms.eBook;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using System.IO.Pipes;
using System.Threading;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Classes
{
    /// <summary>
    /// One instance handles one request: OptionKey and ParameterList are filled by Login, or set by
    /// the caller before the parameterless ExecuteOption, and then read by the option handlers. All
    /// connection data lives in the static GLOBAL.CONFIG, so project switches made here affect
    /// every later database call in the process.
    /// </summary>
    public class CLS_Execute
    {
        /// <summary>
        /// Created and connected only by ChkAuto; SendMessage writes to it, so it must be connected
        /// before any progress or error text is sent.
        /// </summary>
        private System.IO.Pipes.NamedPipeClientStream namedPipeClientStream;
        /// <summary>
        /// Pipe name passed to the single-argument NamedPipeClientStream constructor, which targets
        /// a pipe server on the local machine.
        /// </summary>
        const string Server = "ConnectionServer";
        /// <summary>
        /// Progress window shared between ExecuteContaNETCHK, which creates and disposes it, and
        /// OnStatusMessageChange, which repaints its message label while the check runs.
        /// </summary>
        LORVAVEX.MINETRA.WinForms.xFrmProgress frmProgress;

        #region Propiedades

        /// <summary>
        /// Key matched by the switch in ExecuteOption; it is the third token of the command line
        /// when Login parses it.
        /// </summary>
        public string OptionKey
        {
            get;
            set;
        }

        /// <summary>
        /// Tokens after the option key, in command-line order. Login leaves it null when there are
        /// three tokens or fewer, and the handlers check for null before reading it.
        /// </summary>
        public List<string> ParameterList
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the execution path given to ExecuteOption; Login receives the same path and passes
        /// it to the config loader.
        /// </summary>
        private string ExecutionPath
        {
            get;
            set;
        }

        /// <summary>
        /// When true, ExecuteOption skips Login, so OptionKey, ParameterList and GLOBAL.CONFIG must
        /// already be prepared by the caller.
        /// </summary>
        private bool LoadedFromApplicationEvents
        {
            get;
            set;
        }

        /// <summary>
        /// Campo que indica el formulario padre
        /// </summary>
        public Form ParentForm
        { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor vacío de la clase
        /// </summary>
        public CLS_Execute()
        {
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Método que carga los datos de
        /// la clase CLS_Execute
        /// </summary>
        private string Login(string[] Parameters, string Path)
        {
            // Expects the tokens in the order user, second credential, option key, then any extra
            // parameters. For the input "user1 pass1 CN01 AUTOSTART 1 0" the user check gets
            // "user1" and "pass1", OptionKey becomes "CN01", and ParameterList becomes [AUTOSTART,
            // 1, 0]. Each failure returns a message instead of throwing, and any exception is also
            // turned into its message. An empty string means every step passed.
            try
            {
                // The config file is read only when no config exists yet or its system connection
                // string is empty, so a project chosen earlier in the same process is kept.
                if ((GLOBAL.CONFIG == null) || (string.IsNullOrEmpty(GLOBAL.CONFIG.SystemConnectionString)))
                {
                    GLOBAL.CONFIG = new CLS_Config99("Lorvavex", Path);

                    GLOBAL.CONFIG.Read();

                    // These lines map the three connection strings to the names other code reads:
                    // CONN_STRING_SIST takes the Estuder string and CONN_STRING_BOOK takes the
                    // system string. VerifySelectProject repeats the same mapping.
                    GLOBAL.CONFIG.CONN_STRING_SIST = GLOBAL.CONFIG.EstuderConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_PASS = GLOBAL.CONFIG.PassConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_BOOK = GLOBAL.CONFIG.SystemConnectionString;
                    GLOBAL.CONFIG.CLAVE_SISTEMA = "BlackListsNET";
                }

                // The connection is tested before the user lookup, because CLS_USUARIO queries the
                // database named by this connection string.
                if (!SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString))
                {
                    return string.Format("No fue posible conectarse con los datos de conexion: {0}", GLOBAL.CONFIG.ProjectName);
                }

                // At least two tokens are needed. The first two are checked together by
                // ExistUsuario_, and only the first is used as the login to load GLOBAL.gUsuario.
                if (Parameters.Length > 1)
                {
                    if (CLS_USUARIO.ExistUsuario_(Parameters[0], Parameters[1]))
                    {
                        GLOBAL.gUsuario = CLS_USUARIO.GetUsuaurioByLogin_(Parameters[0]);
                    }
                    else
                    {
                        return "El usuario especificado no existe, favor de verificar los datos.";
                    }
                }
                else
                {
                    return "No se establecieron los datos de usuario";
                }

                // A third token is required as the option key. Because args is split on single
                // spaces, two spaces in a row produce an empty token that shifts every later
                // position.
                if (Parameters.Length > 2)
                {
                    this.OptionKey = Parameters[2];
                    

                    if (Parameters.Length > 3)
                    {
                        this.ParameterList = new List<string>();

                        // Every token from index 3 onward is copied in order, so handlers can find
                        // entries such as "[ProjectId=7]" at any position.
                        for (int i = 3; i < Parameters.Length; i++)
                        {
                            this.ParameterList.Add(Parameters[i]);
                        }
                        
                    }

                }
                else
                {
                    return "No se ha especificado la opción a ejecutar";
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Metodo para carga los parametros de
        /// la clase CLS_Execute
        /// </summary>
        public string ExecuteOption()
        {
            // Used when the caller has already set OptionKey and ParameterList. Setting the flag
            // first makes the overload below skip Login, so its null args are never split.
            this.LoadedFromApplicationEvents = true;
            return ExecuteOption(null, null, AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <summary>
        /// Método que ejecuta la opción deseada
        /// </summary>
        /// <param name="Id">Identidicador del publicador</param>
        /// <param name="args">Argumentos</param>
        /// <param name="path">Ruta de ejecución</param>
        public string ExecuteOption(string Id, string args, string path)
        {
            // Returns an empty string on success, or the message of the first exception raised by
            // Login or by the chosen handler. Only the VerifySelectProject overload that calls
            // Environment.Exit ends the process instead of returning.
            string strResult = string.Empty;
            try
            {
                if (!this.LoadedFromApplicationEvents)
                {
                    // Split on single spaces with no trimming; the tokens are interpreted by
                    // position in Login.
                    string[] arrParameter = args.Split(' ');
                    string strMessage = string.Empty;
                    this.ExecutionPath = path;
                    strMessage = this.Login(arrParameter, path);
                    if (!(string.IsNullOrEmpty(strMessage)))
                    {
                        // A non-empty Login message is thrown so the catch below returns it like
                        // any other failure, and no option runs.
                        throw new Exception(strMessage);
                    }

                }

                // Created for every call, but used only by options CN22 to CN26, which run the
                // matching methods of this other executor.
                LORVAVEX.MINETRA.Satelites.InvertXML.WinForms.Classes.CLS_Execute CLSExecute = new LORVAVEX.MINETRA.Satelites.InvertXML.WinForms.Classes.CLS_Execute();

                switch (this.OptionKey)
                {
                    case "CHKAUTO":
                        ChkAuto();
                        break;
                    case "CN00":
                    case "CHK":
                        ExecuteContaNETCHK();
                        break;
                    // CN10 matches no action, so it returns an empty string just like a successful
                    // option.
                    case "CN10":
                        break;
                    case "CN01":
                        PerformImportXLS();
                        break;
                    case "CN02":
                        PerformGeneralConfig();
                        break;
                    case "CN03":
                        PerformCreateXML();
                        break;
                    case "CN04":
                        PerformImportAux();
                        break;
                    case "CN05":
                        ReporteAuxDFoliosZalbeno();
                        break;
                    case "CN06":
                        ConfiguracionGeneral();
                        break;
                    case "CN08_OLD":
                        PerformContaNETAuditoriavsAuditaNET();
                        break;
                    // The project switch must come before the form is constructed, because the
                    // form's data calls use the connection strings in GLOBAL.CONFIG.
                    case "CN08":
                        VerifySelectProject(this.ParameterList);
                        PerformForm(new xCNR100012());
                        break;
                    case "CNCI":
                        PerformGeneralConfigLORVAVEX_PELRETIA();
                        break;
                    case "CNCNI":
                        ExecuteContaNETCHK_LORVAVEX_PELRETIA();
                        break;
                    case "CNCC":
                        PerformConfCert();
                        break;
                    case "CNVA":
                        PerformAMRValidateBalvsPol();
                        break;
                    case "CNAU":
                        PerformAMRSearchUUIDsSinAsignar();
                        break;
                    case "CNAU2":
                        PerformFormAsignacionfacturas();
                        break;
                    case "CNAC":
                        PerformAMRActualizarCodAgrup();
                        break;
                    case "CNCU":
                        PerformAMRAuditaNETvsContaNET();
                        break;
                    case "CNAF":
                        PerformAMRImportAuxFolios();
                        break;
                    case "CNE2E":
                        PerformExport2Excel();
                        break;
                    case "CNIMA":
                        PerformDorsaZoImportPol();
                        break;
                    case "CNIBI":
                        PerformImportBalanzasIcon();
                        break;
                    // The trimmed key itself, "CN07", becomes the Parameter value searched for in
                    // the parameters XML.
                    case "CN07":
                        PerformParamContaNet(this.OptionKey.Trim());
                        break;
                    case "CN09":
                        PerformImportXLSNew();
                        break;
                    case "CN11":
                        PerformForm(new LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.Dalnolio.xCNP110010());
                        break;
                    case "CN12":
                        PerformForm(new LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.Dalnolio.xCNP120010());
                        break;
                    case "CN13":
                        PerformForm(new LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.Dalnolio.xCNW100010());
                        break;
                    case "CN14":
                        PerformForm(new LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.Dalnolio.xCNP130010());
                        break;
                    case "PDF":
                        PerformForm(new xPUP100012());
                        break;
                    case "CN15":
                        PerformContaNETAuditoriavsAuditaNET2();
                        break;
                    case "CN16":
                        PerformForm(new LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.xCNR110010());
                        break;
                    case "CN17":
                        PerformForm(new LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.Dalnolio.xCNC180010());
                        break;
                    case "CN18":
                        PerformForm(new LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.xCNC290010());
                        break;
                    case "CN19":
                        PerformForm(new LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.xCNC300010());
                        break;
                    case "CN20":
                        PerformForm(new LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.xCNC110014(ParameterList));
                        break;
                    case "CN21":
                        VerifySelectProject(this.ParameterList);
                        PerformForm(new xCNR120010());
                        break;
                    case "CN22":
                        CLSExecute.Execute_ConfigGral();
                        break;
                    case "CN23":
                        CLSExecute.Execute_ImportarPolizaERP();
                        break;
                    case "CN24":
                        CLSExecute.Execute_ImportarPolizaXML();
                        break;
                    case "CN25":
                        CLSExecute.Execute_ImportarERPPoliza();
                        break;
                    case "CN26":
                        CLSExecute.ExecuteInvertXMLManager();
                        break;
                    // An unknown key is thrown with the key in brackets, so the caller receives a
                    // message that names the rejected option.
                    default:
                        throw new Exception(string.Format("La opción especificada [{0}] no existe", this.OptionKey));
                }
            }
            catch (Exception ex)
            {
                strResult = ex.Message;
            }

            return strResult;
        }

        /// <summary>
        /// Loads the project with the given id into GLOBAL.CONFIG and rebuilds the three connection
        /// strings. Nothing changes for ids of zero or less. Failures throw exceptions, unlike the
        /// list overload below, which shows a message box and exits.
        /// </summary>
        private void VerifySelectProject(int idProject)
        {
            if (Convert.ToInt32(idProject) > 0)
            {
                // The local project list is tried first. The license web service is used only when
                // the project is not found there.
                CoreFoundation.CHK_NET.EntityObjects.CLS_ProjectInfo objCLSProjectsDC = new CoreFoundation.Chk_Net.BusinessLayer.CLS_Project().GetProjectFromSys(Convert.ToInt32(idProject));
                if (objCLSProjectsDC == null)
                {
                    using (CoreFoundation.MinetraLicenseService.Service MinetraLicenseService = new CoreFoundation.MinetraLicenseService.Service())
                    {
                        // The SOAP header credentials are decrypted with AES256_Decrypt and then
                        // re-encrypted with Encrypt before being sent.
                        MinetraLicenseService.AuthSoapHdValue = new CoreFoundation.MinetraLicenseService.AuthSoapHd();
                        MinetraLicenseService.AuthSoapHdValue.UserName = PROCNASA.BusinessLayer.CLS_Encryption.Encrypt(PROCNASA.BusinessLayer.CLS_Encryption.AES256_Decrypt("<ENCRYPTED_LICENSE_SERVICE_USER>"));
                        MinetraLicenseService.AuthSoapHdValue.Password = PROCNASA.BusinessLayer.CLS_Encryption.Encrypt(PROCNASA.BusinessLayer.CLS_Encryption.AES256_Decrypt("<ENCRYPTED_LICENSE_SERVICE_PASSWORD>"));

                        CoreFoundation.MinetraLicenseService.CLS_ProjectInfo CLSProjectsDC = MinetraLicenseService.GetProject(Convert.ToInt32(idProject));
                        if (CLSProjectsDC == null)
                        {
                            throw new Exception(string.Format("No fue posible encontrar al proyecto [{0}] especificado en el Projects.sys", idProject));
                        }

                        // Copies the service record into the local entity type so the code below
                        // reads a single shape. IdSerial is forced to 0 and LicenseSerial to an
                        // empty string for projects found this way.
                        objCLSProjectsDC = new CoreFoundation.CHK_NET.EntityObjects.CLS_ProjectInfo();
                        objCLSProjectsDC.EstuderDatabase = CLSProjectsDC.EstuderDatabsase;
                        objCLSProjectsDC.PasswordDatabase = CLSProjectsDC.PasswordDatabase;
                        objCLSProjectsDC.EbookDatabase = CLSProjectsDC.EbookDatabase;
                        objCLSProjectsDC.PasswordPassword = CLSProjectsDC.PasswordPassword;
                        objCLSProjectsDC.ConfigurationName = CLSProjectsDC.ConfigurationName;
                        objCLSProjectsDC.PasswordServer = CLSProjectsDC.PasswordServer;
                        objCLSProjectsDC.PasswordUser = CLSProjectsDC.PasswordUser;
                        objCLSProjectsDC.IdSerial = 0;
                        objCLSProjectsDC.Id = CLSProjectsDC.Id;
                        objCLSProjectsDC.LicenseObjectId = CLSProjectsDC.LicenseObjectId;
                        objCLSProjectsDC.LicenseSerial = string.Empty;
                    }
                }

                // Every field is set before the connection strings are built, because the string
                // formats below read them back from GLOBAL.CONFIG.
                GLOBAL.CONFIG.DbEstuder = objCLSProjectsDC.EstuderDatabase;
                GLOBAL.CONFIG.DbPass = objCLSProjectsDC.PasswordDatabase;
                GLOBAL.CONFIG.DbSystem = objCLSProjectsDC.EbookDatabase;
                GLOBAL.CONFIG.Password = objCLSProjectsDC.PasswordPassword;
                GLOBAL.CONFIG.ProjectName = objCLSProjectsDC.ConfigurationName;
                GLOBAL.CONFIG.Server = objCLSProjectsDC.PasswordServer;
                GLOBAL.CONFIG.Username = objCLSProjectsDC.PasswordUser;
                GLOBAL.CONFIG.LicenseCode = objCLSProjectsDC.IdSerial.ToString();
                GLOBAL.CONFIG.ProjectCode = objCLSProjectsDC.Id.ToString();
                GLOBAL.CONFIG.LicenseObjectId = objCLSProjectsDC.LicenseObjectId;
                GLOBAL.CONFIG.LicenseSerial = objCLSProjectsDC.LicenseSerial;

                // A non-empty user name selects SQL Server login with uid and pwd; otherwise
                // Windows integrated security is used. For example, Server "SRV1 ", user "u1" and
                // DbSystem "Book" give "server=SRV1;uid=u1;pwd=...;database=Book", with each value
                // trimmed.
                if (!string.IsNullOrEmpty(GLOBAL.CONFIG.Username))
                {
                    GLOBAL.CONFIG.SystemConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}"
                    , GLOBAL.CONFIG.Server.ToString().Trim()
                    , GLOBAL.CONFIG.Username.ToString().Trim()
                    , GLOBAL.CONFIG.Password.ToString().Trim()
                    , GLOBAL.CONFIG.DbSystem.ToString().Trim());

                    GLOBAL.CONFIG.PassConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}"
                    , GLOBAL.CONFIG.Server.ToString().Trim()
                    , GLOBAL.CONFIG.Username.ToString().Trim()
                    , GLOBAL.CONFIG.Password.ToString().Trim()
                    , GLOBAL.CONFIG.DbPass.ToString().Trim());

                    GLOBAL.CONFIG.EstuderConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}"
                    , GLOBAL.CONFIG.Server.ToString().Trim()
                    , GLOBAL.CONFIG.Username.ToString().Trim()
                    , GLOBAL.CONFIG.Password.ToString().Trim()
                    , GLOBAL.CONFIG.DbEstuder.ToString().Trim());
                }
                else
                {
                    GLOBAL.CONFIG.SystemConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}"
                    , GLOBAL.CONFIG.DbSystem.ToString().Trim()
                    , GLOBAL.CONFIG.Server.ToString().Trim());

                    GLOBAL.CONFIG.PassConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}"
                    , GLOBAL.CONFIG.DbPass.ToString().Trim()
                    , GLOBAL.CONFIG.Server.ToString().Trim());


                    GLOBAL.CONFIG.EstuderConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}"
                    , GLOBAL.CONFIG.DbEstuder.ToString().Trim()
                    , GLOBAL.CONFIG.Server.ToString().Trim());
                }


                // Same mapping as in Login, but the system key is set to a different fixed value
                // than the one Login sets.
                GLOBAL.CONFIG.CONN_STRING_SIST = GLOBAL.CONFIG.EstuderConnectionString;
                GLOBAL.CONFIG.CONN_STRING_PASS = GLOBAL.CONFIG.PassConnectionString;
                GLOBAL.CONFIG.CONN_STRING_BOOK = GLOBAL.CONFIG.SystemConnectionString;
                GLOBAL.CONFIG.CLAVE_SISTEMA = "ContaNET";

                // Only the system connection string is tested. The Pass and Estuder strings share
                // the same server and credentials but name other databases.
                if (!SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString))
                {
                    throw new Exception(string.Format("No fue posible conectarse al proyecto especificado: {0}", idProject));
                }
            }
        }


        /// <summary>
        /// Switches to the project named by the first entry that contains "[ProjectId=". A null
        /// list, an empty list, or a list with no such entry leaves GLOBAL.CONFIG unchanged. When
        /// the project cannot be found or reached, a message box is shown and the process exits
        /// with code 0, so control never returns to ExecuteOption.
        /// </summary>
        private void VerifySelectProject(List<string> paramList)
        {
            if (paramList != null)
            {
                if (paramList.Count > 0)
                {
                    string pParameter = paramList.Find(x => x.Contains("[ProjectId="));
                    if (!string.IsNullOrEmpty(pParameter))
                    {
                        // Takes the first run of digits in the entry, so "[ProjectId=42]" gives
                        // "42". An entry with no digits yields an empty match, which
                        // Convert.ToInt32 rejects with a FormatException.
                        string iProjectID = System.Text.RegularExpressions.Regex.Match(pParameter, @"\d+").Value;
                        CoreFoundation.CHK_NET.EntityObjects.CLS_ProjectInfo objCLSProjectsDC = new CoreFoundation.Chk_Net.BusinessLayer.CLS_Project().GetProjectFromSys(Convert.ToInt32(iProjectID));
                        if (objCLSProjectsDC == null)
                        {
                            // Same fallback as the int overload: local project list first, then
                            // the license web service with re-encrypted header credentials.
                            using (CoreFoundation.MinetraLicenseService.Service MinetraLicenseService = new CoreFoundation.MinetraLicenseService.Service())
                            {
                                MinetraLicenseService.AuthSoapHdValue = new CoreFoundation.MinetraLicenseService.AuthSoapHd();
                                MinetraLicenseService.AuthSoapHdValue.UserName = PROCNASA.BusinessLayer.CLS_Encryption.Encrypt(PROCNASA.BusinessLayer.CLS_Encryption.AES256_Decrypt("<ENCRYPTED_LICENSE_SERVICE_USER>"));
                                MinetraLicenseService.AuthSoapHdValue.Password = PROCNASA.BusinessLayer.CLS_Encryption.Encrypt(PROCNASA.BusinessLayer.CLS_Encryption.AES256_Decrypt("<ENCRYPTED_LICENSE_SERVICE_PASSWORD>"));

                                CoreFoundation.MinetraLicenseService.CLS_ProjectInfo CLSProjectsDC = MinetraLicenseService.GetProject(Convert.ToInt32(iProjectID));
                                if (CLSProjectsDC == null)
                                {
                                    MessageBox.Show(string.Format("No fue posible encontrar al proyecto [{0}] especificado en el Projects.sys", iProjectID));
                                    // Exit ends the process immediately, so nothing after this
                                    // call runs, including the copy below.
                                    System.Environment.Exit(0);
                                }

                                objCLSProjectsDC = new CoreFoundation.CHK_NET.EntityObjects.CLS_ProjectInfo();
                                objCLSProjectsDC.EstuderDatabase = CLSProjectsDC.EstuderDatabsase;
                                objCLSProjectsDC.PasswordDatabase = CLSProjectsDC.PasswordDatabase;
                                objCLSProjectsDC.EbookDatabase = CLSProjectsDC.EbookDatabase;
                                objCLSProjectsDC.PasswordPassword = CLSProjectsDC.PasswordPassword;
                                objCLSProjectsDC.ConfigurationName = CLSProjectsDC.ConfigurationName;
                                objCLSProjectsDC.PasswordServer = CLSProjectsDC.PasswordServer;
                                objCLSProjectsDC.PasswordUser = CLSProjectsDC.PasswordUser;
                                objCLSProjectsDC.IdSerial = 0;
                                objCLSProjectsDC.Id = CLSProjectsDC.Id;
                                objCLSProjectsDC.LicenseObjectId = CLSProjectsDC.LicenseObjectId;
                                objCLSProjectsDC.LicenseSerial = string.Empty;
                            }
                        }

                        // The fields must be assigned before the connection strings below are
                        // formatted from them.
                        LORVAVEX.PROCNASA.GLOBAL.CONFIG.DbEstuder = objCLSProjectsDC.EstuderDatabase;
                        LORVAVEX.PROCNASA.GLOBAL.CONFIG.DbPass = objCLSProjectsDC.PasswordDatabase;
                        LORVAVEX.PROCNASA.GLOBAL.CONFIG.DbSystem = objCLSProjectsDC.EbookDatabase;
                        LORVAVEX.PROCNASA.GLOBAL.CONFIG.Password = objCLSProjectsDC.PasswordPassword;
                        LORVAVEX.PROCNASA.GLOBAL.CONFIG.ProjectName = objCLSProjectsDC.ConfigurationName;
                        LORVAVEX.PROCNASA.GLOBAL.CONFIG.Server = objCLSProjectsDC.PasswordServer;
                        LORVAVEX.PROCNASA.GLOBAL.CONFIG.Username = objCLSProjectsDC.PasswordUser;
                        LORVAVEX.PROCNASA.GLOBAL.CONFIG.LicenseCode = objCLSProjectsDC.IdSerial.ToString();
                        LORVAVEX.PROCNASA.GLOBAL.CONFIG.ProjectCode = objCLSProjectsDC.Id.ToString();
                        LORVAVEX.PROCNASA.GLOBAL.CONFIG.LicenseObjectId = objCLSProjectsDC.LicenseObjectId;
                        LORVAVEX.PROCNASA.GLOBAL.CONFIG.LicenseSerial = objCLSProjectsDC.LicenseSerial;

                        // A non-empty user name selects SQL Server login; otherwise integrated
                        // security is used, with each value trimmed.
                        if (!string.IsNullOrEmpty(LORVAVEX.PROCNASA.GLOBAL.CONFIG.Username))
                        {
                            LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}"
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.Server.ToString().Trim()
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.Username.ToString().Trim()
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.Password.ToString().Trim()
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.DbSystem.ToString().Trim());

                            LORVAVEX.PROCNASA.GLOBAL.CONFIG.PassConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}"
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.Server.ToString().Trim()
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.Username.ToString().Trim()
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.Password.ToString().Trim()
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.DbPass.ToString().Trim());

                            LORVAVEX.PROCNASA.GLOBAL.CONFIG.EstuderConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}"
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.Server.ToString().Trim()
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.Username.ToString().Trim()
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.Password.ToString().Trim()
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.DbEstuder.ToString().Trim());
                        }
                        else
                        {
                            LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}"
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.DbSystem.ToString().Trim()
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.Server.ToString().Trim());

                            LORVAVEX.PROCNASA.GLOBAL.CONFIG.PassConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}"
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.DbPass.ToString().Trim()
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.Server.ToString().Trim());


                            LORVAVEX.PROCNASA.GLOBAL.CONFIG.EstuderConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}"
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.DbEstuder.ToString().Trim()
                            , LORVAVEX.PROCNASA.GLOBAL.CONFIG.Server.ToString().Trim());
                        }
                        // Same mapping as in Login: CONN_STRING_SIST takes the Estuder string,
                        // CONN_STRING_PASS the Pass string, and CONN_STRING_BOOK the system
                        // string.
                        LORVAVEX.PROCNASA.GLOBAL.CONFIG.CONN_STRING_SIST = LORVAVEX.PROCNASA.GLOBAL.CONFIG.EstuderConnectionString;
                        LORVAVEX.PROCNASA.GLOBAL.CONFIG.CONN_STRING_PASS = LORVAVEX.PROCNASA.GLOBAL.CONFIG.PassConnectionString;
                        LORVAVEX.PROCNASA.GLOBAL.CONFIG.CONN_STRING_BOOK = LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString;
                        LORVAVEX.PROCNASA.GLOBAL.CONFIG.CLAVE_SISTEMA = "ContaNET";

                        if (!SqlHelper.VerifyDatabaseConnection(LORVAVEX.PROCNASA.GLOBAL.CONFIG.SystemConnectionString))
                        {
                            MessageBox.Show(string.Format("No fue posible conectarse al proyecto especificado: {0}", iProjectID));
                            System.Environment.Exit(0);
                        }
                    }

                }
            }
        }


        /// <summary>
        /// Runs the structure check with no dialogs. Progress events and any exception go to the
        /// pipe server as text. Connect has no timeout, so this waits until a server named
        /// ConnectionServer accepts the connection.
        /// </summary>
        private void ChkAuto()
        {
            try
            {
                namedPipeClientStream = new NamedPipeClientStream(Server);
                CLS_ContaNET CLSContaNET = new CLS_ContaNET();
                namedPipeClientStream.Connect();
                // The handler is attached before the check starts, so every percentage the check
                // raises is forwarded.
                CLSContaNET.ProgressPercent += new CoreFoundation.eBook.BusinessLayer.CLS_AssemblyStructure.ProgressPercentEventHandler(ProgressPercent);
                CLSContaNET.ExecuteAssemblyBookStructure();
            }
            catch (Exception ex)
            {
                SendMessage(string.Format("[ERROR]:{0}", ex.Message));
            }
        }

        /// <summary>
        /// Sends text such as "[PROGRESS]45" for 45 percent, with no separator between messages.
        /// </summary>
        private void ProgressPercent(int porcentaje)
        {
            SendMessage("[PROGRESS]" + porcentaje.ToString());
        }

        /// <summary>
        /// Encodes the message as ASCII and writes it in one call. Characters outside ASCII become
        /// '?', so accented error messages reach the reader altered.
        /// </summary>
        private void SendMessage(string Message)
        {
            byte[] outBuffer = Encoding.ASCII.GetBytes(Message);
            namedPipeClientStream.Write(outBuffer, 0, outBuffer.Length);
        }

        /// <summary>
        /// Método para ejecutar la opción del Módulo de ContaNET
        /// </summary>
        private void PerformForm(Form frm)
        {
            // ShowDialog blocks until the user closes the form, so ExecuteOption returns only
            // after that.
            frm.ShowDialog();
        }

        /// <summary>
        /// With parameters, the project is switched first and then xCNC110013 is opened with flags
        /// read by position; with a null or empty list, xCNC110010 is opened with the current
        /// project. For example, [AUTOSTART, 1, 0, [ProjectId=7]] selects project 7 and sets
        /// IsAutomatic and Overwrite, with SaveLog false.
        /// </summary>
        private void PerformImportXLS()
        {
            if (this.ParameterList != null)
            {
                if (this.ParameterList.Count > 0)
                {
                    VerifySelectProject(this.ParameterList);
                    using (xCNC110013 frmxCNC110013 = new xCNC110013())
                    {

                        if (this.ParameterList != null && this.ParameterList.Count > 0 && this.ParameterList[0] == "AUTOSTART")
                        {
                            frmxCNC110013.IsAutomatic = true;
                        }

                        if (this.ParameterList != null && this.ParameterList.Count > 1 && this.ParameterList[1] == "1")
                        {
                            frmxCNC110013.Overwrite = true;
                        }

                        // SaveLog is set only when a third entry exists: "1" gives true and any
                        // other value gives false. With fewer entries, the form keeps its own
                        // default.
                        if (this.ParameterList != null && this.ParameterList.Count > 2)
                        {
                            if (this.ParameterList[2] == "1")
                            {
                                frmxCNC110013.SaveLog = true;
                            }
                            else
                            {
                                frmxCNC110013.SaveLog = false;
                            }
                        }

                        frmxCNC110013.ShowDialog();

                    }
                }
                else
                {
                    PerformForm(new LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.xCNC110010());
                }
            }
            else
            {
                PerformForm(new LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.xCNC110010());
            }

        }

        /// <summary>
        /// VerifySelectProject is called even for a null list, since it handles null. The flags are
        /// read only when at least two entries exist.
        /// </summary>
        private void PerformImportXLSNew()
        {

            VerifySelectProject(this.ParameterList);
            xCNC110110 frmxCNC110110 = new xCNC110110();
            if (this.ParameterList != null && this.ParameterList.Count > 1)
            {
                // Matching is by substring and case-sensitive, so any entry containing "AUTOSTART"
                // turns on automatic mode no matter where it sits.
                if (this.ParameterList.FindAll(x => x.Contains("AUTOSTART")).Count > 0)
                {
                    frmxCNC110110.IsAutomatic = true;
                }

                // The accounting type is chosen in the order CT, then BL, then PL, so an entry
                // containing "CT" wins even when another entry contains "BL". Because the check is
                // case-sensitive, "[ProjectId=" does not match "CT".
                if (this.ParameterList.FindAll(x => x.Contains("CT")).Count > 0)
                {
                    frmxCNC110110.TipoContabilidad = "CT";
                }
                else if (this.ParameterList.FindAll(x => x.Contains("BL")).Count > 0)
                {
                    frmxCNC110110.TipoContabilidad = "BL";
                }
                else if (this.ParameterList.FindAll(x => x.Contains("PL")).Count > 0)
                {
                    frmxCNC110110.TipoContabilidad = "PL";
                }
                // The second entry must be an integer year. Any other text makes int.Parse throw,
                // and ExecuteOption returns that message.
                frmxCNC110110.anio = int.Parse(this.ParameterList[1]);
            }
            PerformForm(frmxCNC110110);
        }

        /// <summary>
        /// Asks for confirmation, shows the progress window, and runs the structure check on the UI
        /// thread. Declining returns without doing anything. The return value is always false, and
        /// any failure is rethrown as a new exception that carries only the message.
        /// </summary>
        private bool ExecuteContaNETCHK()
        {
            bool DoVerification = false;
            try
            {
                if ((MessageBox.Show("Con este proceso verificará la estructura de las tablas que usa el Módulo de ContaNET. El proceso puede tardar un par de minutos. ¿Confirma que desea ejecutar el proceso de verificación de tablas?", "Pregunta", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)) == System.Windows.Forms.DialogResult.Yes)
                {
                    CLS_ContaNET CLSContaNET = new CLS_ContaNET();

                    // Status changes are routed to OnStatusMessageChange, which repaints the
                    // label; the field frmProgress must be assigned before the check starts
                    // raising them.
                    CLSContaNET.OnStatusMessageChange += new EventHandler<string>(this.OnStatusMessageChange);
                    frmProgress = new LORVAVEX.MINETRA.WinForms.xFrmProgress(CLSContaNET.ProgressTable);
                    frmProgress.Show();

                    CLSContaNET.ExecuteAssemblyBookStructure();
                    //Se utiliza para arreglar el problema de progreso que se queda a 87% o 38% cuando el proceso aun no finaliza.
                    //Así se informa que ya termino.
                    this.frmProgress.ProgressBarControl1.EditValue = 100;
                    // Pauses the UI thread for half a second so the full bar stays visible before
                    // the completion message box appears.
                    Thread.Sleep(500);
                    MessageBox.Show("Proceso terminado.", "Informacion", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // The window is disposed on success, on failure and after a declined prompt; on a
                // declined prompt it is null, or left over from an earlier run.
                if (this.frmProgress != null) { frmProgress.Dispose(); }
            }

            return DoVerification;
        }

        /// <summary>
        /// Searches only the form's own controls, not nested ones, for a control named
        /// "MessageLabelControl", and refreshes the first match. Refresh paints it at once, because
        /// the check keeps the UI thread busy and would otherwise delay the repaint.
        /// </summary>
        private void OnStatusMessageChange(object sender, string e)
        {
            try
            {
                if (frmProgress != null)
                {
                    var controls = frmProgress.Controls.Find("MessageLabelControl", false);
                    if (controls != null && controls.Length > 0)
                    {
                        // Any exception here is ignored, so a failed repaint does not stop the
                        // check that raised the event.
                        controls[0].Refresh();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Runs the same confirm, progress and check sequence against a different checker. The
        /// progress window is a local variable, so OnStatusMessageChange never sees it. The
        /// completion message appears only when the check returns a count above zero.
        /// </summary>
        private bool ExecuteContaNETCHK_LORVAVEX_PELRETIA()
        {
            bool DoVerification = false;
            LORVAVEX.MINETRA.WinForms.xFrmProgress frmProgress = null;
            try
            {
                if ((MessageBox.Show("Con este proceso verificará la estructura de las tablas que usa la interfaz LORVAVEX-PELRETIA. El proceso puede tardar un par de minutos. ¿Confirma que desea ejecutar el proceso de verificación de tablas?", "Pregunta", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)) == System.Windows.Forms.DialogResult.Yes)
                {
                    LORVAVEX.MINETRA.Satelites.ContaNET.Core.BusinessLayer.Interfaces.LORVAVEX_PELRETIA.Chk_LORVAVEX_PELRETIA CLS_LORVAVEX_PELRETIA = new LORVAVEX.MINETRA.Satelites.ContaNET.Core.BusinessLayer.Interfaces.LORVAVEX_PELRETIA.Chk_LORVAVEX_PELRETIA();
                    frmProgress = new LORVAVEX.MINETRA.WinForms.xFrmProgress(CLS_LORVAVEX_PELRETIA.ProgressTable);
                    frmProgress.Show();
                    int x = CLS_LORVAVEX_PELRETIA.ExecuteAssemblyBookStructure();
                    if (x > 0)
                    {
                        MessageBox.Show("Proceso terminado.", "Informacion", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (frmProgress != null) { frmProgress.Dispose(); }
            }


            return DoVerification;
        }

        /// <summary>
        /// Looks up the book stored under the key "ContaNET_ConfigGral" and opens the configuration
        /// form for that book id. The empty CLS_BookInfo created first is replaced by the result of
        /// GetBook.
        /// </summary>
        private void PerformGeneralConfig()
        {
            CoreFoundation.eBook.EntityObjects.CLS_BookInfo BookInfo = new CoreFoundation.eBook.EntityObjects.CLS_BookInfo();
            CLS_Book CLSBook = new CLS_Book();
            BookInfo = CLSBook.GetBook("ContaNET_ConfigGral");
            
            using (xEBC110014 frm = new xEBC110014())
            {
                frm.BookId = BookInfo.Id;
                frm.ShowDialog();
            }
            
        }

        /// <summary>
        /// Unlike the handlers that use a using block, PerformForm does not dispose the form after
        /// it closes.
        /// </summary>
        private void PerformCreateXML()
        {
            PerformForm(new xCNC130010());
        }

        /// <summary>
        /// The using block disposes the form once the modal dialog closes.
        /// </summary>
        private void PerformImportAux()
        {
            using (xCNC140010 frm = new xCNC140010())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Handler for the CNIBI option; the form is disposed after the dialog closes.
        /// </summary>
        private void PerformImportBalanzasIcon()
        {
            using (xCNC110012 frm = new xCNC110012())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Handler for the CN05 option; opens xCNC150010 through PerformForm.
        /// </summary>
        private void ReporteAuxDFoliosZalbeno()
        {
            PerformForm(new xCNC150010());
        }

        /// <summary>
        /// Handler for the CN06 option; opens xCNC160010 through PerformForm.
        /// </summary>
        private void ConfiguracionGeneral()
        {
            PerformForm(new xCNC160010());
        }

        /// <summary>
        /// Handler for the CNCC option; opens the form from the invoicing module's namespace.
        /// </summary>
        private void PerformConfCert()
        {
            PerformForm(new xFEC230011());
        }

        /// <summary>
        /// Handler for the CNVA option; the form is disposed after the dialog closes.
        /// </summary>
        private void PerformAMRValidateBalvsPol()
        {
            using (xCNC180010 frm = new xCNC180010())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Handler for the CNAU option; the form is disposed after the dialog closes.
        /// </summary>
        private void PerformAMRSearchUUIDsSinAsignar()
        {
            using (xCNC190010 frm = new xCNC190010())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Handler for the CNAC option; the form is disposed after the dialog closes.
        /// </summary>
        private void PerformAMRActualizarCodAgrup()
        {
            using (xCNC200010 frm = new xCNC200010())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Handler for the CNCU option; the form is disposed after the dialog closes.
        /// </summary>
        private void PerformAMRAuditaNETvsContaNET()
        {
            using (xCNC230010 frm = new xCNC230010())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Handler for the CNAU2 option; the form is disposed after the dialog closes.
        /// </summary>
        private void PerformFormAsignacionfacturas()
        {
            using (xCNC310010 frm = new xCNC310010())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Handler for the CNE2E option; opens xPort2ExcelFromSP, despite the variable's name.
        /// </summary>
        private void PerformExport2Excel()
        {
            using (xPort2ExcelFromSP frmxCNC240010 = new xPort2ExcelFromSP())
            {
                frmxCNC240010.ShowDialog();
            }
        }

        /// <summary>
        /// Handler for the CNAF option; the form is disposed after the dialog closes.
        /// </summary>
        private void PerformAMRImportAuxFolios()
        {
            using (xCNC260010 frmxCNC260010 = new xCNC260010())
            {
                frmxCNC260010.ShowDialog();
            }
        }

        /// <summary>
        /// Reached only through the key "CN08_OLD". The plain CN08 key opens xCNR100012 after a
        /// project switch.
        /// </summary>
        private void PerformContaNETAuditoriavsAuditaNET()
        {
            using (xCNR100010 frmxCNR100010 = new xCNR100010())
            {
                frmxCNR100010.ShowDialog();
            }
        }
        /// <summary>
        /// Handler for the CN15 option; opens xCNR100011 with no project switch.
        /// </summary>
        private void PerformContaNETAuditoriavsAuditaNET2()
        {
            using (xCNR100011 frmxCNR100010 = new xCNR100011())
            {
                frmxCNR100010.ShowDialog();
            }
        }
        /// <summary>
        /// Handler for the CNIMA option; the form is disposed after the dialog closes.
        /// </summary>
        private void PerformDorsaZoImportPol()
        {
            using (xCNC110011 frmxCNC110011 = new xCNC110011())
            {
                frmxCNC110011.ShowDialog();
            }
        }

        /// <summary>
        /// Handler for the CNCI option; the form is disposed after the dialog closes.
        /// </summary>
        private void PerformGeneralConfigLORVAVEX_PELRETIA()
        {
            using (xCNC270010 frm = new xCNC270010())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Fills xCNC170010 with the parameter table and shows it. Any exception from writing,
        /// reading or showing is caught and dropped, so ExecuteOption returns an empty string even
        /// when the form never opened.
        /// </summary>
        private void PerformParamContaNet(string Param)
        {
            bool Exist = false;
            try
            {
                using (xCNC170010 frm = new xCNC170010())
                {
                    frm.setDataSource(GetParametrosContaNET(Param, out Exist));
                    frm.ShowDialog();
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Writes the embedded ParametrosContaNET resource to ParametrosContaNET.xml in the current
        /// working directory, replacing any existing file, and then loads it with DataSet.ReadXml.
        /// The first table is returned. Exist becomes true only when a row's trimmed Parameter
        /// equals Param exactly, case included, and its Description is not empty.
        /// </summary>
        private DataTable GetParametrosContaNET(string Param, out bool Exist)
        {
            DataSet ds;
            DataTable dtTable = new DataTable();
            Exist = false;
            string path = string.Empty;
            try
            {
                // Environment.CurrentDirectory can differ from the application base directory used
                // by the parameterless ExecuteOption, so the file lands wherever the process was
                // started.
                path = System.Environment.CurrentDirectory + @"\ParametrosContaNET.xml";


                // Both branches end up writing the resource again, so edits made to the file on
                // disk never survive a later call.
                if (!File.Exists(path))
                {
                    StreamWriter objWriter = new StreamWriter(path);
                    objWriter.Write(LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources.ParametrosContaNET);
                    objWriter.Close();

                }
                else
                {
                    File.Delete(path);

                    StreamWriter objWriter = new StreamWriter(path);
                    objWriter.Write(LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources.ParametrosContaNET);
                    objWriter.Close();
                }
                ds = new DataSet();
                ds.ReadXml(path);

                if (ds != null && ds.Tables.Count > 0)
                {
                    dtTable = ds.Tables[0];
                    // The loop stops at the first matching row with a description. A matching row
                    // with an empty description does not set Exist, and the search continues.
                    foreach (DataRow dr in dtTable.Rows)
                    {
                        if (Param.Equals(dr["Parameter"].ToString().Trim()))
                        {
                            if (!string.IsNullOrEmpty(dr["Description"].ToString().Trim()))
                            {
                                Exist = true;
                                break;
                            }
                        }
                    }

                    // A table with zero rows is not returned here, but the same table still comes
                    // back from the final return.
                    if (dtTable.Rows.Count > 0)
                    {
                        return dtTable;
                    }

                }
                else
                {
                    // Raised when the XML produces no tables. The catch below rethrows it to
                    // PerformParamContaNet, which discards it.
                    throw new Exception("El archivo ParametrosContaNET.xml no tiene registros.");
                }
            }
            catch (Exception)
            {

                throw;
            }

            return dtTable;
        }
        #endregion
    }
}
