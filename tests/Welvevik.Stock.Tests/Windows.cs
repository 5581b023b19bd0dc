using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Stock.Tests
{
    /// <summary> the windows a list's items open, as a user meets them (the stock and the production tests share it) </summary>
    public static class Windows
    {
        /// <summary>
        /// runs <paramref name="open"/>; the newest modal window gets the next step (a step that opens another
        /// window clicks later, as a user does, so that it returns first); a failure in a step is thrown at the end
        /// </summary>
        public static void Modals(Action open, params Action<Form>[] steps)
        {
            int done = 0;
            Exception failure = null;
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (form == null || done == steps.Length) return;
                timer.Stop();
                try { steps[done++](form); }
                catch (Exception ex) { failure = failure ?? ex; form.Close(); }
                timer.Start();
            };
            timer.Start();
            try { open(); }
            finally { timer.Dispose(); }
            if (failure != null) throw new Exception("in a window", failure);
            Assert.True(done == steps.Length, "windows left: " + (steps.Length - done));
        }

        /// <summary> the window the list's item opens, checked and closed </summary>
        public static void Door<T>(Form list, string item, Action<T> check) where T : Form =>
            Modals(() => Get<BarButtonItem>(list, item).PerformClick(), f => { check(Assert.IsType<T>(f)); f.Close(); });
    }
}
