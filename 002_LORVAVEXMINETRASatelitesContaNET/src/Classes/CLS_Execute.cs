/*
 * Takes a request made of a user, an option key and extra parameters, and opens the matching
 * WinForms screen or runs a background job. The three-argument ExecuteOption splits the argument
 * string on spaces and hands the tokens to Login. Login prepares the static GLOBAL.CONFIG, checks
 * the user and fills OptionKey and ParameterList. A switch on OptionKey then calls one handler.
 * Several handlers first call VerifySelectProject, which reads a "[ProjectId=n]" token from
 * ParameterList and rewrites the connection strings in GLOBAL.CONFIG for that project. The CHKAUTO
 * option shows no UI and reports progress over a named pipe to the process that started it.
 */
using DevExpress.XtraBars;
using LORVAVEX.MINETRA.CoreFoundation.Chk_Net.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.CHK_NET.EntityObjects;
using LORVAVEX.MINETRA.CoreFoundation.MinetraLicenseService;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.Security.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.Security.EntityObjects;
using LORVAVEX.MINETRA.CoreFoundation.Seguridad.EntityObjects;
using LORVAVEX.MINETRA.Satelites.ConteNET.ContaNetCore.BusinessLayer;
using LORVAVEX.MINETRA.Satelites.ContaNET.ContaNetCore.BusinessLayer.Interfaces.LORVAVEX_PELRETIA;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.PDFUtility;
using LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms.Dalnolio;
using LORVAVEX.MINETRA.Satelites.Facturak.eFacturasWinForms;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.MINETRA.WinForms.eBook;
using LORVAVEX.PROCNASA;
using LORVAVEX.PROCNASA.BusinessLayer;
using LORVAVEX.PROCNASA.Classes;
using LORVAVEX.PROCNASA.DataAccess;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CLS_ProjectInfo = LORVAVEX.MINETRA.CoreFoundation.CHK_NET.EntityObjects.CLS_ProjectInfo;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Classes
{
    /// <summary>
    /// One instance carries one request. Login, or a caller that sets the public properties
    /// directly, fills OptionKey and ParameterList, and ExecuteOption reads them afterwards. The
    /// instance therefore has to be prepared before the switch runs.
    /// </summary>
    public class CLS_Execute
    {
        /// <summary>
        /// Opcion de ejecucion 
        /// </summary>
        public string OptionKey { get; set; }
        /// <summary>
        /// Lista de parametros de entrada
        /// </summary>
        public List<string> ParameterList { get; set; }
        /// <summary>
        /// Ruta donde se ejecutara
        /// </summary>
        private string ExecutionPath { get; set; }
        /// <summary>
        /// Esta enlazada desde los applicationevents
        /// </summary>
        private bool LoadedFromApplicationEvents { get; set; }

        public Form ParentForm { get; set; }
        /// <summary>
        /// Tuberia para la comunicacion con el segundo proceso
        /// </summary>
        private NamedPipeClientStream namedPipeClientStream;
        /// <summary>
        /// Nombre de la variable de inicializacion para la tuberia
        /// </summary>
        private const string Server = "ConnectionServer";

        public CLS_Execute()
        {

        }
        /// <summary>
        /// Metodo para establecer la ejecucion desde lorvavex.eBook
        /// </summary>
        /// <param name="Parameters">Parametros</param>
        private string Login(string[] Parameters, string Path)
        {
            // Returns an empty string on success and a readable message otherwise. Every exception
            // is turned into its message, so ExecuteOption only has to test for a non-empty
            // result. Token layout: [0] and [1] are checked with CLS_USUARIO.ExistUsuario_, [2] is
            // the option key, and [3] onward become ParameterList.
            try
            {
                // Configuration is read from disk only when none exists yet or it has no system
                // connection string. Connection strings that VerifySelectProject set earlier in
                // the same process are therefore kept on later calls.
                if (GLOBAL.CONFIG == null || string.IsNullOrEmpty(GLOBAL.CONFIG.SystemConnectionString))
                {
                    // Path is the folder the caller passed to ExecuteOption. CLS_Config99 reads
                    // its settings relative to it when Read is called.
                    GLOBAL.CONFIG = new CLS_Config99("Lorvavex", Path); // Se crea la instancia del objeto de configuración
					GLOBAL.CONFIG.Read();// Se lee del archivo de configuración la información para la conexión
					// Copies the connection strings read from the file into the CONN_STRING_*
					// fields that other code uses. SIST receives the Estuder string and BOOK
					// receives the system string, the same mapping that VerifySelectProject
					// applies later.
					GLOBAL.CONFIG.CONN_STRING_SIST = GLOBAL.CONFIG.EstuderConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_PASS = GLOBAL.CONFIG.PassConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_BOOK = GLOBAL.CONFIG.SystemConnectionString;
                    GLOBAL.CONFIG.CLAVE_SISTEMA = "BlackListsNET";
				}
                // The connection is checked on every call, including when the configuration was
                // reused, so a server that has gone down is reported before any user lookup.
                if (!SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString))// Si no se logra la conexión
                {
                    return string.Format("No fue posible conectarse con los datos de conexion: {0}", GLOBAL.CONFIG.ProjectName);
                }
                // Example: args "usr pwd CN09 [ProjectId=5] 2023" gives five tokens. The user
                // check uses "usr" and "pwd", OptionKey becomes "CN09", and ParameterList becomes
                // ["[ProjectId=5]", "2023"].
                if (Parameters.Length > 1)// Si recibió opciones
                {
                    if (CLS_USUARIO.ExistUsuario_(Parameters[0], Parameters[1]))
                    {
                        // Stores the user in the static GLOBAL.gUsuario, where the rest of the
                        // application reads the current user.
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

                if (Parameters.Length > 2)
                {
                    OptionKey = Parameters[2];
                    // With exactly three tokens ParameterList is not assigned and keeps its
                    // previous value, null on a new instance. The handlers test for null before
                    // they read it.
                    if (Parameters.Length > 3)
                    {
                        ParameterList = new List<string>();
                        for (int I = 3; I < Parameters.Length; I++)
                        {
                            ParameterList.Add(Parameters[I]);
                        }
                    }
                }
                else
                {
                    return "No se ha especificado la opción a ejecutar";
                }
                // An empty string tells ExecuteOption that login succeeded and the switch may run.
                return string.Empty;

            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Ejubuta la opcion actual.
        /// </summary>
        public string ExecuteOption()
        {
            // Sets the flag so that the overload below skips Login. OptionKey and ParameterList
            // must already be set on this instance. The flag is never reset, so any later
            // three-argument call on the same instance also skips Login.
            LoadedFromApplicationEvents = true;
            return ExecuteOption(null, null, AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <summary>
        /// Ejubuta la opcion actual.
        /// </summary>
        public string ExecuteOption(string Id, string args, string path)
        {
            string errorMessage = string.Empty;
            try
            {
                // This branch runs for requests that arrive as an argument string. If args is
                // null, Split throws, and the catch below returns the exception message.
                if (!LoadedFromApplicationEvents)//Limpia los argumentos
                {
                    // Splits on single spaces only, so no token can contain a space. Two spaces in
                    // a row produce an empty token that shifts the positions of the tokens after
                    // it.
                    string[] arrgLst = args.Split(' ');
                    ExecutionPath = path;
                    errorMessage = Login(arrgLst, path);

                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        // Throws the login message so that the shared catch below returns it
                        // unchanged and no option runs.
                        throw new Exception(errorMessage);
                    }
                }
                // The comparison is exact and case-sensitive. A null or unknown key reaches the
                // default case, whose message shows the key between brackets.
                switch (OptionKey)
                {
				    // Runs the table-structure job with no dialogs and streams progress over the
				    // named pipe to the launching process.
				    case "CHKAUTO"://AUTOMATICO
                        ChkAuto();
                        break;
                    case "CN00": //Verificar tablas
                        ExecuteContaNETCHK();
                        break;
                    case "CN01": //Importar XLS
                        PerformImportXLS();
                        break;
                    case "CN02": //Configuracion General
                        PerformGeneralConfig();
                        break;
                    case "CN03": //Crear XML
                        PerformCreateXML();
                        break;
                    case "CN04": //Importar Auxiliares
                        PerformImportAux();
                        break;
                    case "CN05": //Reporte Auxiliares de Folios - Zalbeno
                        ReporteAuxDFoliosZalbeno();
                        break;
                    case "CN06": //Configuracion General
                        ConfiguracionGeneral();
                        break;
                    case "CN08_OLD": //Auditoria vs AuditaNet
                        PerformContaNETAuditoriavsAuditaNET();
                        break;
                    // CN08 switches to the project named in ParameterList before it opens the
                    // audit form. The older CN08_OLD form above keeps the current connection.
                    case "CN08": //Auditoria vs AuditaNet
                        VerifySelectProject(ParameterList);
                        PerformForm(new ContaNetAuditForm2());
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
                    case "CN07": //Paramatros de CN
                        // Passes the key itself, "CN07", as the parameter name to look up in the
                        // parameters XML.
                        PerformParamContaNet(OptionKey.Trim());
                        break;
                    case "CN09": //Importar XLS NEW
                        PerformImportXLSNew();
                        break;
                    case "CN11":
                        PerformForm(new AccountMovementsForm());
                        break;
                    case "CN12":
                        PerformForm(new xCNP120010());
                        break;
                    case "CN13":
                        PerformForm(new ImportExcelForm());
                        break;
                    case "CN14":
                        PerformForm(new ReconciliationForm());
                        break;
                    case "PDF": 
                        PerformForm(new PdfMarkingForm2());
                        break;
                    case "CN15": //Auditoria vs AuditaNet 2.0
                        PerformContaNETAuditoriavsAuditaNET2();
                        break;
                    case "CN16":
                        PerformForm(new AccountingVsSatReconciliationForm());
                        break;
                    case "CN17":
                        PerformForm(new ConnectionSettingsForm());
                        break;
                    case "CN18":
                        PerformForm(new ContaNetAccountingImportForm());
                        break;
                    case "CN19":
                        PerformForm(new ImportPolizasForm());
                        break;
                    case "CN20": //Importar Balanzas
                        // The form receives the raw ParameterList, which may be null when no
                        // parameters followed the option.
                        PerformForm(new xCNC110014(ParameterList));
                        break;
                    case "CN21":
                        VerifySelectProject(ParameterList);
                        PerformForm(new xCNR120010());
                        break;
                    // Accepted but does nothing, so ExecuteOption returns an empty string, which
                    // counts as success.
                    case "CN10":
                        break;
                    default:
                        throw new Exception(string.Format("La opción especificada [{0}] no existe", OptionKey));
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the handlers, including project and connection failures, come
                // back as a message string, and an empty string means the option ran.
                errorMessage = ex.Message;
            }
            return errorMessage;
        }

        /// <summary>
        /// For an id above zero, loads the project from the local registry or, failing that, from
        /// the license web service. It copies the project's server, database and credential values
        /// into GLOBAL.CONFIG, rebuilds the three connection strings and checks the system
        /// connection. Failures are thrown as exceptions. An id of zero or less leaves the
        /// configuration unchanged.
        /// </summary>
        private void VerifySelectProject(int idProject)
        {
            if (Convert.ToInt32(idProject) > 0)
            {
                // GetProjectFromSys looks the project up in the local registry, which the error
                // text below calls Projects.sys. A null result sends the lookup to the web
                // service.
                CLS_ProjectInfo _proInfo = new CLS_Project().GetProjectFromSys(Convert.ToInt32(idProject));

                if (_proInfo == null)
                {
                    // The SOAP client is disposed when the block ends, once its result has been
                    // copied into a local CLS_ProjectInfo.
                    using (Service service = new Service())
                    {
                        service.AuthSoapHdValue = new AuthSoapHd();
                        // Each stored credential is passed through AES256_Decrypt and then
                        // Encrypt, and the result goes into the SOAP authentication header.
                        service.AuthSoapHdValue.UserName = CLS_Encryption.Encrypt(CLS_Encryption.AES256_Decrypt("ENCRYPTED_SERVICE_USER"));
                        service.AuthSoapHdValue.Password = CLS_Encryption.Encrypt(CLS_Encryption.AES256_Decrypt("ENCRYPTED_SERVICE_PASSWORD"));
                        var __proInfo = service.GetProject(Convert.ToInt32(idProject));
                        if (__proInfo == null)
                        {
                            throw new Exception(string.Format("No fue posible encontrar al proyecto [{0}] especificado en el Projects.sys", idProject));
                        }

                        // The service result has no serial, so IdSerial is set to 0 and
                        // LicenseSerial is left empty. LicenseCode in GLOBAL.CONFIG then becomes
                        // "0" for projects found this way.
                        _proInfo = new CLS_ProjectInfo
                        {
                            EstuderDatabase = __proInfo.EstuderDatabsase,
                            PasswordDatabase = __proInfo.PasswordDatabase,
                            EbookDatabase = __proInfo.EbookDatabase,
                            PasswordPassword = __proInfo.PasswordPassword,
                            ConfigurationName = __proInfo.ConfigurationName,
                            PasswordServer = __proInfo.PasswordServer,
                            PasswordUser = __proInfo.PasswordUser,
                            IdSerial = 0,
                            Id = __proInfo.Id,
                            LicenseObjectId = __proInfo.LicenseObjectId,
                            LicenseSerial = string.Empty
                        };
                    }
                }

                GLOBAL.CONFIG.DbEstuder = _proInfo.EstuderDatabase;
                GLOBAL.CONFIG.DbPass = _proInfo.PasswordDatabase;
                GLOBAL.CONFIG.DbSystem = _proInfo.EbookDatabase;
                GLOBAL.CONFIG.Password = _proInfo.PasswordPassword;
                GLOBAL.CONFIG.ProjectName = _proInfo.ConfigurationName;
                GLOBAL.CONFIG.Server = _proInfo.PasswordServer;
                GLOBAL.CONFIG.Username = _proInfo.PasswordUser;
                GLOBAL.CONFIG.LicenseCode = _proInfo.IdSerial.ToString();
                GLOBAL.CONFIG.ProjectCode = _proInfo.Id.ToString();
                GLOBAL.CONFIG.LicenseObjectId = _proInfo.LicenseObjectId;
                GLOBAL.CONFIG.LicenseSerial = _proInfo.LicenseSerial;

                // A non-empty user name selects SQL authentication. Example: Server "srv ",
                // Username "u", Password "p", DbSystem "book" gives
                // "server=srv;uid=u;pwd=p;database=book" after trimming. An empty user name
                // selects Windows integrated security instead.
                if (!string.IsNullOrEmpty(GLOBAL.CONFIG.Username))
                {
                    GLOBAL.CONFIG.SystemConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}",
                        GLOBAL.CONFIG.Server.ToString().Trim(),
                        GLOBAL.CONFIG.Username.ToString().Trim(),
                        GLOBAL.CONFIG.Password.ToString().Trim(),
                        GLOBAL.CONFIG.DbSystem.ToString().Trim());

                    GLOBAL.CONFIG.PassConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}",
                        GLOBAL.CONFIG.Server.ToString().Trim(),
                        GLOBAL.CONFIG.Username.ToString().Trim(),
                        GLOBAL.CONFIG.Password.ToString().Trim(),
                        GLOBAL.CONFIG.DbPass.ToString().Trim());

                    GLOBAL.CONFIG.EstuderConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}",
                        GLOBAL.CONFIG.Server.ToString().Trim(),
                        GLOBAL.CONFIG.Username.ToString().Trim(),
                        GLOBAL.CONFIG.Password.ToString().Trim(),
                        GLOBAL.CONFIG.DbEstuder.ToString().Trim());
                }
                else
                {
                    // Same three databases, built with Integrated Security and no credentials. For
                    // example, DbSystem "book" on "srv" gives "...Initial Catalog=book;
                    // Server=srv".
                    GLOBAL.CONFIG.SystemConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}", GLOBAL.CONFIG.DbSystem.ToString().Trim(), GLOBAL.CONFIG.Server.ToString().Trim());
                    GLOBAL.CONFIG.PassConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}", GLOBAL.CONFIG.DbPass.ToString().Trim(), GLOBAL.CONFIG.Server.ToString().Trim());
                    GLOBAL.CONFIG.EstuderConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}", GLOBAL.CONFIG.DbEstuder.ToString().Trim(), GLOBAL.CONFIG.Server.ToString().Trim());
                }

                // Copies the new strings into the fields other code reads, in the same mapping as
                // Login. CLAVE_SISTEMA is also set here, replacing the value Login assigned.
                GLOBAL.CONFIG.CONN_STRING_SIST = GLOBAL.CONFIG.EstuderConnectionString;
                GLOBAL.CONFIG.CONN_STRING_PASS = GLOBAL.CONFIG.PassConnectionString;
                GLOBAL.CONFIG.CONN_STRING_BOOK = GLOBAL.CONFIG.SystemConnectionString;
                GLOBAL.CONFIG.CLAVE_SISTEMA = "ContaNET";
                // The project values are already written to GLOBAL.CONFIG before this check. A
                // failed connection throws but does not restore the earlier settings.
                if (!SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString))// Si no se logra la conexión
                {
                    throw new Exception(string.Format("No fue posible conectarse al proyecto especificado: {0}", idProject));
                }
            }
        }

        /// <summary>
        /// Takes the project id from the first ParameterList entry that contains "[ProjectId=". If
        /// the list is null, empty or has no such entry, nothing changes and the current connection
        /// stays. The lookup and the rebuild match the int overload, but a failure here shows a
        /// message box and ends the process with Environment.Exit(0) instead of throwing.
        /// </summary>
        private void VerifySelectProject(List<string> paramList)
        {
            if (paramList != null && paramList.Count > 0)
            {
                // List.Find returns null when no entry matches, and the IsNullOrEmpty test below
                // handles that.
                string paramProject = paramList.Find(x => x.Contains("[ProjectId="));
                if (!string.IsNullOrEmpty(paramProject))
                {
                    // Takes the first run of digits in the token, so "[ProjectId=42]" gives "42".
                    // A token with no digits gives "", and Convert.ToInt32 throws FormatException,
                    // which ExecuteOption returns as the message.
                    string idProject = Regex.Match(paramProject, @"\d+").Value;
                    CLS_ProjectInfo _proInfo = new CLS_Project().GetProjectFromSys(Convert.ToInt32(idProject));

                    if (_proInfo == null)
                    {
                        using (Service service = new Service())
                        {
                            service.AuthSoapHdValue = new AuthSoapHd();
                            // Same credential handling as in the int overload before the project
                            // is requested from the service.
                            service.AuthSoapHdValue.UserName = CLS_Encryption.Encrypt(CLS_Encryption.AES256_Decrypt("ENCRYPTED_SERVICE_USER"));
                            service.AuthSoapHdValue.Password = CLS_Encryption.Encrypt(CLS_Encryption.AES256_Decrypt("ENCRYPTED_SERVICE_PASSWORD"));
                            var __proInfo = service.GetProject(Convert.ToInt32(idProject));
                            if (__proInfo == null)
                            {
                                System.Windows.Forms.MessageBox.Show(string.Format("No fue posible encontrar al proyecto [{0}] especificado en el Projects.sys", idProject));
                                Environment.Exit(0);
                                return;
                            }

                            _proInfo = new CLS_ProjectInfo
                            {
                                EstuderDatabase = __proInfo.EstuderDatabsase,
                                PasswordDatabase = __proInfo.PasswordDatabase,
                                EbookDatabase = __proInfo.EbookDatabase,
                                PasswordPassword = __proInfo.PasswordPassword,
                                ConfigurationName = __proInfo.ConfigurationName,
                                PasswordServer = __proInfo.PasswordServer,
                                PasswordUser = __proInfo.PasswordUser,
                                IdSerial = 0,
                                Id = __proInfo.Id,
                                LicenseObjectId = __proInfo.LicenseObjectId,
                                LicenseSerial = string.Empty
                            };
                        }
                    }

                    // From here on the project values overwrite GLOBAL.CONFIG and the connection
                    // strings are rebuilt, exactly as in the int overload.
                    GLOBAL.CONFIG.DbEstuder = _proInfo.EstuderDatabase;
                    GLOBAL.CONFIG.DbPass = _proInfo.PasswordDatabase;
                    GLOBAL.CONFIG.DbSystem = _proInfo.EbookDatabase;
                    GLOBAL.CONFIG.Password = _proInfo.PasswordPassword;
                    GLOBAL.CONFIG.ProjectName = _proInfo.ConfigurationName;
                    GLOBAL.CONFIG.Server = _proInfo.PasswordServer;
                    GLOBAL.CONFIG.Username = _proInfo.PasswordUser;
                    GLOBAL.CONFIG.LicenseCode = _proInfo.IdSerial.ToString();
                    GLOBAL.CONFIG.ProjectCode = _proInfo.Id.ToString();
                    GLOBAL.CONFIG.LicenseObjectId = _proInfo.LicenseObjectId;
                    GLOBAL.CONFIG.LicenseSerial = _proInfo.LicenseSerial;

                    // A user name selects SQL authentication and an empty one selects integrated
                    // security, with the same formats as above.
                    if (!string.IsNullOrEmpty(GLOBAL.CONFIG.Username))
                    {
                        GLOBAL.CONFIG.SystemConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}",
                            GLOBAL.CONFIG.Server.ToString().Trim(),
                            GLOBAL.CONFIG.Username.ToString().Trim(),
                            GLOBAL.CONFIG.Password.ToString().Trim(),
                            GLOBAL.CONFIG.DbSystem.ToString().Trim());

                        GLOBAL.CONFIG.PassConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}",
                            GLOBAL.CONFIG.Server.ToString().Trim(),
                            GLOBAL.CONFIG.Username.ToString().Trim(),
                            GLOBAL.CONFIG.Password.ToString().Trim(),
                            GLOBAL.CONFIG.DbPass.ToString().Trim());

                        GLOBAL.CONFIG.EstuderConnectionString = string.Format("server={0};uid={1};pwd={2};database={3}",
                            GLOBAL.CONFIG.Server.ToString().Trim(),
                            GLOBAL.CONFIG.Username.ToString().Trim(),
                            GLOBAL.CONFIG.Password.ToString().Trim(),
                            GLOBAL.CONFIG.DbEstuder.ToString().Trim());
                    }
                    else
                    {
                        GLOBAL.CONFIG.SystemConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}", GLOBAL.CONFIG.DbSystem.ToString().Trim(), GLOBAL.CONFIG.Server.ToString().Trim());
                        GLOBAL.CONFIG.PassConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}", GLOBAL.CONFIG.DbPass.ToString().Trim(), GLOBAL.CONFIG.Server.ToString().Trim());
                        GLOBAL.CONFIG.EstuderConnectionString = string.Format("Persist Security Info=False; Integrated Security=True; Initial Catalog={0}; Server={1}", GLOBAL.CONFIG.DbEstuder.ToString().Trim(), GLOBAL.CONFIG.Server.ToString().Trim());
                    }

                    GLOBAL.CONFIG.CONN_STRING_SIST = GLOBAL.CONFIG.EstuderConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_PASS = GLOBAL.CONFIG.PassConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_BOOK = GLOBAL.CONFIG.SystemConnectionString;
                    GLOBAL.CONFIG.CLAVE_SISTEMA = "ContaNET";
                    // The connection is checked only after GLOBAL.CONFIG has been overwritten. A
                    // failure ends the whole process instead of returning to ExecuteOption.
                    if (!SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString))// Si no se logra la conexión
                    {
                        MessageBox.Show(string.Format("No fue posible conectarse al proyecto especificado: {0}", idProject));
                        Environment.Exit(0);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Inicia el proceso de ejecucion autoamtica.
        /// Initiates the process of automatic execution.
        /// </summary>
        private void ChkAuto()
        {
            // Order matters here. The pipe is connected before ProgressPercent is subscribed and
            // the job starts, because every progress event writes to the pipe. Connect() with no
            // timeout waits until the server side exists. If Connect itself fails, the error write
            // in the catch also throws, and that exception reaches ExecuteOption's handler.
            try
            {
                namedPipeClientStream = new NamedPipeClientStream(Server);
                CLS_ContaNET contaNet = new CLS_ContaNET();

                namedPipeClientStream.Connect();

                contaNet.ProgressPercent += ProgressPercent;
                contaNet.ExecuteAssemblyBookStructure();
            }
            catch (Exception exception)
            {
                // Errors go to the parent process as "[ERROR]:" followed by the message, and
                // ChkAuto returns normally, so ExecuteOption also reports success.
                SendMessage(string.Format("[ERROR]:{0}", exception.Message));
            }
        }

        /// <summary>
        /// Envia el progreso del proceso actual.
        /// Sends the progress of the current process.
        /// </summary>
        /// <param name="porcentaje">Porcentaje del proceso. / Percentage of the process.</param>
        private void ProgressPercent(int porcentaje)
        {
            // Example: 45 is sent as "[PROGRESS]45". No separator or terminator is added, so
            // consecutive messages reach the reader as one unbroken byte stream.
            SendMessage("[PROGRESS]" + porcentaje.ToString());
        }

        /// <summary>
        /// Envia un mensaje al proceso que inicio la aplicacion.
        /// Sends a message to the process that started the application.
        /// </summary>
        /// <param name="Message">Mensaje a enviar.</param>
        private void SendMessage(string Message)
        {
            // Encoding.ASCII replaces every non-ASCII character, such as accented letters in error
            // text, with '?'.
            byte[] messageBuffer = Encoding.ASCII.GetBytes(Message);
            namedPipeClientStream.Write(messageBuffer, 0, messageBuffer.Length);
        }

        #region Private Methogs
        /// <summary>
        /// Ejecuta el formulario
        /// </summary>
        /// <param name="frm">formulario a mostrar</param>
        private void PerformForm(Form frm)
        {
            // ShowDialog blocks until the form closes, so ExecuteOption returns only after the
            // user has finished with the screen.
            frm.ShowDialog();
        }
        /// <summary>
        /// Ejecuta la funcionalidad de importacion de balanzas
        /// </summary>
        private void PerformImportXLS()
        {
            // With parameters, the project is applied first and then the automated import form is
            // opened. Positional flags: [0] "AUTOSTART" sets IsAutomatic, [1] "1" sets Overwrite,
            // and [2] sets SaveLog to true for "1" and false otherwise. Without parameters the
            // interactive form xCNC110010 opens instead.
            if (ParameterList != null && ParameterList.Count > 0)
            {
                VerifySelectProject(ParameterList);
                using (xCNC110013 xcnc110013 = new xCNC110013())
                {
                    if (ParameterList != null && ParameterList.Count > 0)
                    {
                        if (ParameterList[0] == "AUTOSTART")
                        {
                            xcnc110013.IsAutomatic = true;
                        }
                    }
                    if (ParameterList != null && ParameterList.Count > 1)
                    {
                        if (ParameterList[1] == "1")
                        {
                            xcnc110013.Overwrite = true;
                        }
                    }
                    // SaveLog is assigned only when a third parameter exists. Otherwise the form
                    // keeps its own default value.
                    if (ParameterList != null && ParameterList.Count > 2)
                    {
                        if (ParameterList[2] == "1")
                        {
                            xcnc110013.SaveLog = true;
                        }
                        else
                        {
                            xcnc110013.SaveLog = false;
                        }
                    }
                    xcnc110013.ShowDialog();
                }
            }
            else
            {
                PerformForm(new xCNC110010());
            }
        }
        /// <summary>
        /// Ejecuta la funcionalidad de importacion de balanzas
        /// </summary>
        private void PerformImportXLSNew()
        {
            // The project is applied even when ParameterList is null, because the list overload
            // ignores a null or empty list. Flags are set only when at least two parameters exist.
            VerifySelectProject(ParameterList);
            Form frmImportBalanzas = new xCNC110110();
            if (ParameterList != null && ParameterList.Count > 1)
            {
                // "AUTOSTART" may sit in any position, because the whole list is searched by
                // substring.
                if (ParameterList.FindAll(x => x.Contains("AUTOSTART")).Count > 0)
                {
                    ((xCNC110110)frmImportBalanzas).IsAutomatic = true;
                }
                // Substring matches are tested in the order CT, BL, PL, so a list that contains
                // both "CT" and "BL" gives "CT". Without any of them, TipoContabilidad keeps the
                // form's default.
                if (ParameterList.FindAll(x => x.Contains("CT")).Count > 0)
                {
                    ((xCNC110110)frmImportBalanzas).TipoContabilidad = "CT";
                }
                else if (ParameterList.FindAll(x => x.Contains("BL")).Count > 0)
                {
                    ((xCNC110110)frmImportBalanzas).TipoContabilidad = "BL";
                }
                else if (ParameterList.FindAll(x => x.Contains("PL")).Count > 0)
                {
                    ((xCNC110110)frmImportBalanzas).TipoContabilidad = "PL";
                }
                ((xCNC110110)frmImportBalanzas).anio = int.Parse(ParameterList[1]);
            }
            PerformForm(frmImportBalanzas);
        }
        /// <summary>
        /// Ejecuta la verificacion de tablas
        /// </summary>
        private bool ExecuteContaNETCHK()
        {
            bool result = false;
            xFrmProgress _xFrmProgress = null;
            try
            {
                // Nothing runs unless the user answers Yes. Answering No returns without a
                // message.
                if (MessageBox.Show("Con este proceso verificará la estructura de las tablas que usa el Módulo de ContaNET. El proceso puede tardar un par de minutos. ¿Confirma que desea ejecutar el proceso de verificación de tablas?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    CLS_ContaNET contaNet = new CLS_ContaNET();
                    // The progress window is built from contaNet.ProgressTable before the job
                    // starts, so the window is in place while the structure check runs.
                    _xFrmProgress = new xFrmProgress(contaNet.ProgressTable);
                    _xFrmProgress.Show();

                    contaNet.ExecuteAssemblyBookStructure();
                    //Todo Terminado
                    MessageBox.Show("Proceso terminado.", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception EX)
            {
                // Only the message text is passed on, and that text is all ExecuteOption returns.
                throw new Exception(EX.Message);
            }
            finally
            {
                // The progress window is disposed on every path, including after an exception,
                // once it has been shown.
                if (_xFrmProgress != null)
                {
                    _xFrmProgress.Dispose();
                }
            }

            return result;
        }

        private bool ExecuteContaNETCHK_LORVAVEX_PELRETIA()
        {
            bool result = false;
            xFrmProgress _xFrmProgress = null;
            try
            {
                // Same confirm, progress and dispose sequence as ExecuteContaNETCHK, using the
                // Chk_LORVAVEX_PELRETIA checker.
                if (MessageBox.Show("Con este proceso verificará la estructura de las tablas que usa la interfaz LORVAVEX-PELRETIA. El proceso puede tardar un par de minutos. ¿Confirma que desea ejecutar el proceso de verificación de tablas?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    Chk_LORVAVEX_PELRETIA Chk_LORVAVEX_PELRETIA = new Chk_LORVAVEX_PELRETIA();
                    _xFrmProgress = new xFrmProgress(Chk_LORVAVEX_PELRETIA.ProgressTable);
                    _xFrmProgress.Show();
                    // The completion message appears only when ExecuteAssemblyBookStructure
                    // returns a value above zero. Otherwise the window closes without a notice.
                    if (Chk_LORVAVEX_PELRETIA.ExecuteAssemblyBookStructure() > 0)
                    {
                        //Todo Terminado
                        MessageBox.Show("Proceso terminado.", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception EX)
            {
                throw new Exception(EX.Message);
            }
            finally
            {
                if (_xFrmProgress != null)
                {
                    _xFrmProgress.Dispose();
                }
            }

            return result;
        }

        private void PerformGeneralConfig()
        {
            CLS_BookInfo bookInfo = new CLS_BookInfo();
            CLS_Book Book = new CLS_Book();
            // Looks up the book named "ContaNET_ConfigGral" and passes its Id to the editor form.
            // If GetBook returns null, reading bookInfo.Id throws, and ExecuteOption reports that
            // exception's message.
            bookInfo = Book.GetBook("ContaNET_ConfigGral");
            using (xEBC110014 xEBC110014 = new xEBC110014())
            {
                xEBC110014.BookId = bookInfo.Id;
                xEBC110014.ShowDialog();
            }
        }

        private void PerformCreateXML()
        {
            PerformForm(new SatXmlExportForm());
        }

        private void PerformImportAux()
        {
            // The using block disposes the form once the modal dialog closes. The handlers below
            // follow the same pattern.
            using (XmlImportForm xmlImportForm = new XmlImportForm())
            {
                xmlImportForm.ShowDialog();
            }
        }

        private void PerformImportBalanzasIcon()
        {
            // The CNIBI import form, shown modally and disposed when it closes.
            using (ElectronicAccountingImportForm2 electronicAccountingImportForm2 = new ElectronicAccountingImportForm2())
            {
                electronicAccountingImportForm2.ShowDialog();
            }
        }

        private void ReporteAuxDFoliosZalbeno()
        {
            PerformForm(new AuxFoliosZalbenoForm());
        }

        private void ConfiguracionGeneral()
        {
            PerformForm(new GeneralConfigForm());
        }

        private void PerformConfCert()
        {
            PerformForm(new xFEC230011());
        }

        private void PerformAMRValidateBalvsPol()
        {
            // The CNVA validation form, opened modally with no parameters and disposed afterwards.
            using (xCNC180010 xCNC180010 = new xCNC180010())
            {
                xCNC180010.ShowDialog();
            }
        }

        private void PerformAMRSearchUUIDsSinAsignar()
        {
            using (AssignUUIDsForm assignUUIDsForm = new AssignUUIDsForm())
            {
                assignUUIDsForm.ShowDialog();
            }
        }

        private void PerformAMRActualizarCodAgrup()
        {
            using (GroupingCodeReplaceForm groupingCodeReplaceForm = new GroupingCodeReplaceForm())
            {
                groupingCodeReplaceForm.ShowDialog();
            }
        }

        private void PerformAMRAuditaNETvsContaNET()
        {
            using (xCNC230010 xCNC230010 = new xCNC230010())
            {
                xCNC230010.ShowDialog();
            }
        }

        private void PerformExport2Excel()
        {
            // The CNE2E export form, opened without parameters. The using block frees it after the
            // dialog closes.
            using (xPort2ExcelFromSP SP = new xPort2ExcelFromSP())
            {
                SP.ShowDialog();
            }
        }
        private void PerformAMRImportAuxFolios()
        {
            using (AuxiliarFoliosImportForm auxiliarFoliosImportForm = new AuxiliarFoliosImportForm())
            {
                auxiliarFoliosImportForm.ShowDialog();
            }
        }

        private void PerformContaNETAuditoriavsAuditaNET()
        {
            using (ContaNetAuditForm contaNetAuditForm = new ContaNetAuditForm())
            {
                contaNetAuditForm.ShowDialog();
            }
        }

        private void PerformContaNETAuditoriavsAuditaNET2()
        {
            using (CfdiAuditForm cfdiAuditForm = new CfdiAuditForm())
            {
                cfdiAuditForm.ShowDialog();
            }
        }

        private void PerformDorsaZoImportPol()
        {
            using (ElectronicAccountingImportForm electronicAccountingImportForm = new ElectronicAccountingImportForm())
            {
                electronicAccountingImportForm.ShowDialog();
            }
        }

        private void PerformGeneralConfigLORVAVEX_PELRETIA()
        {
            using (GeneralConfigForm2 generalConfigForm2 = new GeneralConfigForm2())
            {
                generalConfigForm2.ShowDialog();
            }
        }

        private void PerformParamContaNet(string Param)
        {
            bool Exist = false;
            // Every exception raised while loading the parameters or showing the form is
            // discarded. ExecuteOption therefore returns success for CN07 even when the XML cannot
            // be written or read.
            try
            {
                using (xCNC170010 xCNC170010 = new xCNC170010())
                {
                    // Param is "CN07". The method returns the whole parameters table, not only the
                    // matching row.
                    DataTable dataSource = GetParametrosContaNET(Param, ref Exist);
                    xCNC170010.setDataSource(dataSource);
                    xCNC170010.ShowDialog();                    
                }
            }
            catch (Exception)
            {

            }
        }

        private DataTable GetParametrosContaNET(string Param, ref bool Exist)
        {
            // Writes the embedded ParametrosContaNET resource to the XML file, reads the file back
            // into a DataSet and returns its first table. Exist is set when a row's trimmed
            // Parameter equals Param and its Description is not blank. A file with no tables
            // raises an exception.
            DataSet ds;
            DataTable dt = new DataTable();
            Exist = false;
            string Path = string.Empty;
            try
            {
                // The file lives in Environment.CurrentDirectory, which can differ from the
                // application's base directory used elsewhere in this class.
                Path = string.Format(@"{0}\ParametrosContaNET.xml", System.Environment.CurrentDirectory);
                if (!File.Exists(Path))
                {
                    // On the first run the file is created directly from the embedded resource.
                    StreamWriter file = new StreamWriter(Path);
                    file.Write(LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources.ParametrosContaNET);
                    file.Close();
                }
                else
                {//si ya existe se debe sobreescribir porque podría estar desactualizado...
                    File.Delete(Path);
                    StreamWriter file = new StreamWriter(Path);
                    file.Write(LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Properties.Resources.ParametrosContaNET);
                    file.Close();
                }
              
                ds = new DataSet();
                // ReadXml builds the table columns from the file, so the lookup below expects
                // columns named "Parameter" and "Description".
                ds.ReadXml(Path);
                if (ds != null && ds.Tables.Count > 0)
                {
                    dt = ds.Tables[0];
                    foreach (DataRow rw in dt.Rows)
                    {
                        // Example: Param "CN07" and a row whose Parameter is " CN07 " and whose
                        // Description is "x" set Exist to true, and the loop stops at that row.
                        if (Param.Equals(rw["Parameter"].ToString().Trim())
                            && !string.IsNullOrEmpty(rw["Description"].ToString().Trim()))
                        {
                            Exist = true;
                            break;
                        }                        
                    }
                    // A table that has columns but no rows falls through to the final return,
                    // which gives back the same table.
                    if (dt.Rows.Count > 0)
                        return dt;
                }
                else
                {                    
                    throw new Exception("El archivo ParametrosContaNET.xml no tiene registros.");                    
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the exception with its original stack trace, and
                // PerformParamContaNet catches it.
                throw;
            }
            return dt;
        }
        #endregion
    }
}
