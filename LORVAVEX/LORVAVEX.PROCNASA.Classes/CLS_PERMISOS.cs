// LORVAVEX business layer (pending for the lead), foundation (PROCNASA classes): permission slots. Derives from the EVRERA type so that a form
// importing LORVAVEX.EVRERA.Classes can store the result of CLS_PermissionBAL (ContaNetAuditForm L212).
namespace LORVAVEX.PROCNASA.Classes
{
    public class CLS_PERMISOS : LORVAVEX.EVRERA.Classes.CLS_PERMISOS
    {
        public CLS_PERMISOS() { }
        public CLS_PERMISOS(int slots) : base(slots) { }
    }
}
