// Test helper: closes every open form shortly after it shows, so that modal dialogs return.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ContaNET.Tests.Launcher
{
    internal sealed class FormCloser : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 300 };

        /// <summary>Called with each form just before it is closed.</summary>
        public FormCloser(Action<Form> onClose)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    onClose(form);
                    form.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
