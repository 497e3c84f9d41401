// LORVAVEX framework: the process-wide globals that the launcher fills at sign-in and every form reads.
using LORVAVEX.PROCNASA.Classes;

namespace LORVAVEX.PROCNASA
{
    /// <summary>
    /// Globals of the running satellite: the configuration (connection strings of the selected
    /// project) and the signed-in user.
    /// </summary>
    public static class GLOBAL
    {
        public static CLS_Config99 CONFIG { get; set; }

        public static CLS_UsuarioInfo gUsuario { get; set; }
    }
}
