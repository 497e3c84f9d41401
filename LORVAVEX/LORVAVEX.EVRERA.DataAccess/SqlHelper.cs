// LORVAVEX framework, EVRERA spelling: the same data access as LORVAVEX.PROCNASA.DataAccess.SqlHelper.
namespace LORVAVEX.EVRERA.DataAccess
{
    /// <summary>The EVRERA name of <see cref="LORVAVEX.PROCNASA.DataAccess.SqlHelper"/>; its members are inherited.</summary>
    public class SqlHelper : PROCNASA.DataAccess.SqlHelper
    {
        protected SqlHelper()
        {
        }
    }
}
