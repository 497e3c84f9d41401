// LORVAVEX business layer (pending for the lead), foundation (EVRERA generation): same helpers as LORVAVEX.PROCNASA.Funciones.
namespace LORVAVEX.EVRERA
{
    public static class Funciones
    {
        public static string mod_path_(string path)
        {
            return LORVAVEX.PROCNASA.Funciones.mod_path_(path);
        }
    }
}
