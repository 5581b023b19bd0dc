/*
 * Releases designer components when the form is disposed, and on each timer tick advances a
 * running second count and shows it on a gauge as hours, minutes and seconds.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

using DBToolsPlus.WinUI.Forms;

namespace DBToolsPlus.WinUI.Forms
{
    public partial class HomepageForm : XtraForm
    {
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void timer_TimeCounter_Tick(object sender, EventArgs e)
        {
            digitalGauge_Timer.BeginUpdate();
            // startTime counts elapsed seconds. For example, 3725 gives 1 hour, 2 minutes and 5
            // seconds, shown as "01.02.05".
            startTime++;
            int h = startTime / 3600;
            int m = (startTime % 3600) / 60;
            int s = (startTime % 3600) % 60;
            string hour = h.ToString();
            // Single digits are padded to two places. Hours past 99 print in full.
            if (hour.Length == 1) { hour = "0" + hour; }
            string minute = m.ToString();
            if (minute.Length == 1) { minute = "0" + minute; }
            string second = s.ToString();
            if (second.Length == 1) { second = "0" + second; }
            digitalGauge_Timer.Text = hour + "." + minute + "." + second;
            digitalGauge_Timer.EndUpdate();
        }


    }
}
