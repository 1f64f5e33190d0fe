using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DraneNex.Tests.Helpers
{
    /// <summary>
    /// Closes every WinForms dialog that opens on this thread while it lives, and records each one's
    /// caption and text. It never waits on a dialog.
    /// </summary>
    internal sealed class DialogCloser : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 100 };

        public DialogCloser()
        {
            _timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Mono's message box keeps its text in this field rather than in a control.
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Dialogs.Add(form.Text + ": " + text?.GetValue(form));
                    form.Close();
                }
            };
            _timer.Start();
        }

        public List<string> Dialogs { get; } = new List<string>();

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
        }
    }
}
