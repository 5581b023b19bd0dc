/*
 * Shows an invoice time in a read-only editor beside an editable copy, both seeded from the
 * constructor's clock string; when simpleButton_Taeed is clicked, the edited time is stored in
 * NewClock as a zero-padded "HH:mm:ss" string.
 */
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms {
    public partial class ChangeClockOfInvoice : MySimpleBaseFixedForm {
        /// <summary>
        /// Stays empty until simpleButton_Taeed is clicked.
        /// </summary>
        public string NewClock = "";
        public ChangeClockOfInvoice(string CurrentClock) {
            InitializeComponent();
            Text = "تغییر زمان";
            timeEdit_OldInvoiceClock.EditValue = CurrentClock;
            timeEdit_CurrentInvoiceClock.EditValue = CurrentClock;
        }

        private void ChangeClockOfInvoice_Load(object sender, EventArgs e) {
            // The search is ordinal, and a match at index 0 does not count because the test is >
            // 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) {
                this.TopMost = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e) {
            // For example, 9:05:03 becomes "09:05:03", because each part below is padded to two
            // digits.
            DateTime time = Convert.ToDateTime(timeEdit_CurrentInvoiceClock.EditValue);
            string hour = time.Hour.ToString();
            if (hour.Length == 1) {
                hour = "0" + hour;
            }

            string min = time.Minute.ToString();
            if (min.Length == 1) {
                min = "0" + min;
            }
            string second = time.Second.ToString();
            if (second.Length == 1) {
                second = "0" + second;
            }
            NewClock = hour + ":" + min + ":" + second;

        }



    }
}
