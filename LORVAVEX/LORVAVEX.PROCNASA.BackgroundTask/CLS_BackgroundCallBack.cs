// LORVAVEX framework: work on a background thread whose progress reaches the form on its UI thread.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Threading;

namespace LORVAVEX.PROCNASA.BackgroundTask
{
    /// <summary>One step reported by background work: StepCustom names it, the other fields carry its data.</summary>
    public class CLS_BackgroundResponseInfo
    {
        public string StepCustom { get; set; }
        public string StrValue { get; set; }
        public string MssgGral { get; set; }
        public string MssgDet { get; set; }
        public string MssgError { get; set; }
        public DataTable TableValue { get; set; }
        public object Obj { get; set; }
        public bool BoolValue { get; set; }
        public int IntValue { get; set; }
        public decimal DecimalValue { get; set; }
        public List<DictionaryEntry> DictionaryList { get; set; }
    }

    /// <summary>Event data of <see cref="CLS_BackgroundCallBack{TResponse, TInfo}.GralCallBack"/>.</summary>
    public class CLS_BackgroundResponse<TInfo> : EventArgs
    {
        public TInfo Response { get; set; }
    }

    public class CLS_BackgroundResponse : CLS_BackgroundResponse<CLS_BackgroundResponseInfo>
    {
    }

    /// <summary>
    /// Runs a thread for a form and hands the steps it fires to GralCallBack on the thread that
    /// created the callback (the form's UI thread), in the order they were fired.
    /// </summary>
    public class CLS_BackgroundCallBack<TResponse, TInfo> where TResponse : CLS_BackgroundResponse<TInfo>, new()
    {
        private readonly SynchronizationContext context;

        public CLS_BackgroundCallBack()
        {
            context = SynchronizationContext.Current;
        }

        public event EventHandler<TResponse> GralCallBack;

        /// <summary>The thread last started by <see cref="RunMethod"/>.</summary>
        public Thread ThreadToRun { get; private set; }

        public void RunMethod(Thread thread)
        {
            ThreadToRun = thread;
            thread.IsBackground = true;
            thread.Start();
        }

        public void FireEvent(TInfo info)
        {
            TResponse response = new TResponse { Response = info };
            if (context == null || SynchronizationContext.Current == context)
            {
                Raise(response);
            }
            else
            {
                context.Send(state => Raise(response), null);
            }
        }

        private void Raise(TResponse response)
        {
            EventHandler<TResponse> handler = GralCallBack;
            if (handler != null)
            {
                handler(this, response);
            }
        }
    }

    public class CLS_BackgroundCallBack : CLS_BackgroundCallBack<CLS_BackgroundResponse, CLS_BackgroundResponseInfo>
    {
    }
}
