// Background work reports its steps to the form on the form's own thread, in order.
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using LORVAVEX.PROCNASA.BackgroundTask;
using Xunit;

namespace ContaNET.Tests.Framework
{
    public class BackgroundCallBackTests
    {
        [Fact]
        public void StepsFiredOnAWorkerThreadArriveOnTheUiThreadInOrder()
        {
            using (Form form = new Form())
            {
                // Creating the control gives this thread a WinForms synchronization context, which
                // the test relies on for handlers posted back from the worker thread to run here.
                form.CreateControl();
                int uiThread = Thread.CurrentThread.ManagedThreadId;
                List<string> steps = new List<string>();
                // Starts true and is only ever ANDed, so a single step handled on another thread
                // leaves it false for good.
                bool onUiThread = true;
                CLS_BackgroundCallBack callBack = new CLS_BackgroundCallBack();
                callBack.GralCallBack += (sender, e) =>
                {
                    onUiThread &= Thread.CurrentThread.ManagedThreadId == uiThread;
                    steps.Add(e.Response.StepCustom);
                };
                callBack.RunMethod(new Thread(() =>
                {
                    callBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SHOWSPLASH" });
                    callBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "FINISHED" });
                }));
                // Posted handlers run only when this loop pumps the message queue. There is no
                // timeout, so a step that never arrives hangs the test instead of failing it.
                while (steps.Count < 2)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.True(onUiThread);
                Assert.Equal(new[] { "SHOWSPLASH", "FINISHED" }, steps);
            }
        }
    }
}
