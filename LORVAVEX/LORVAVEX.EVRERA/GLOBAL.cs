// LORVAVEX framework, EVRERA spelling: the same globals as LORVAVEX.PROCNASA.GLOBAL, one object.
using LORVAVEX.PROCNASA.Classes;

namespace LORVAVEX.EVRERA
{
    /// <summary>
    /// The EVRERA name of <see cref="LORVAVEX.PROCNASA.GLOBAL"/>: reads and writes go to the same
    /// configuration and user, so forms of either generation see the project the launcher selected.
    /// </summary>
    public static class GLOBAL
    {
        public static CLS_Config99 CONFIG
        {
            get { return PROCNASA.GLOBAL.CONFIG; }
            set { PROCNASA.GLOBAL.CONFIG = value; }
        }

        public static CLS_UsuarioInfo gUsuario
        {
            get { return PROCNASA.GLOBAL.gUsuario; }
            set { PROCNASA.GLOBAL.gUsuario = value; }
        }
    }
}
