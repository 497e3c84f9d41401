// LORVAVEX framework, EVRERA spelling of the background-task classes of LORVAVEX.PROCNASA.BackgroundTask.
using LORVAVEX.PROCNASA.BackgroundTask;

namespace LORVAVEX.EVRERA.BackgroundTask
{
    public class CLS_BackgroundResponseInfo : PROCNASA.BackgroundTask.CLS_BackgroundResponseInfo
    {
    }

    public class CLS_BackgroundResponse : CLS_BackgroundResponse<CLS_BackgroundResponseInfo>
    {
    }

    public class CLS_BackgroundCallBack : CLS_BackgroundCallBack<CLS_BackgroundResponse, CLS_BackgroundResponseInfo>
    {
    }
}
