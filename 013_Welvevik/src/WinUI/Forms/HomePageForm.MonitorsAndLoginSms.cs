/*
 * Places extra windows on the second display and queues SMS notices when a user logs in or out, as
 * part of the ribbon home form. The two show methods create their window into the fields
 * frmSecondMonitorFrom and frmThirdUpMonitorSettingForm, and each close method reads the same
 * field, so a close call does nothing until its show call has run. The second-monitor pair also
 * needs a per-machine ActiveSecondMonitor setting, keyed by the host name. The two SMS methods
 * build the same notice text with a different closing phrase, and write one unsent SMSCenter row
 * per mobile number instead of sending anything themselves. A random picker returns one of a fixed
 * set of error-style strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
namespace Welvevik.WinUI.Forms
{
    public partial class HomePageForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Opens the second-monitor window only when more than one display exists and this
        /// machine's ActiveSecondMonitor flag is set; otherwise the field is left unchanged.
        /// </summary>
        private void ShowSecondMonitorFrom()
        {

            Screen[] screens = Screen.AllScreens;
            // The lookup key is the trimmed, lower-cased host name, so each workstation has its
            // own switch and case differences in the name do not matter.
            var isActiveSecondMonitor = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ActiveSecondMonitor");
            // The single & evaluates both operands; with one display or a false flag, no window is
            // created.
            if (screens.Length > 1 & isActiveSecondMonitor == true)
            {
                frmSecondMonitorFrom = new SecondMonitorForm(false);
                frmSecondMonitorFrom.StartPosition = FormStartPosition.Manual;
                // Index 1 is the second entry of Screen.AllScreens, which the length check above
                // guarantees exists.
                var screen = screens[1];
                frmSecondMonitorFrom.Location = screen.WorkingArea.Location;
                // Fills the working area rather than the full bounds, e.g. a 1920x1080 screen with
                // a 40-pixel taskbar gives a 1920x1040 window.
                frmSecondMonitorFrom.Size = new Size(screen.WorkingArea.Width, screen.WorkingArea.Height);
                // Only Panel2 of the split container is shown, so Panel1 is hidden on this
                // display.
                frmSecondMonitorFrom.SecondMonitor_US.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                frmSecondMonitorFrom.Show();
            }

        }

        /// <summary>
        /// Re-checks the same display-count and flag condition used to open the window, so it
        /// closes only when that condition holds at close time; the null check covers the case
        /// where the show method never ran or never created the window.
        /// </summary>
        private void ClosSecondMonitorForm()
        {
            if (frmSecondMonitorFrom == null)
                return;
            Screen[] screens = Screen.AllScreens;
            var isActiveSecondMonitor = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ActiveSecondMonitor");
            if (screens.Length > 1 & isActiveSecondMonitor == true)
            {
                frmSecondMonitorFrom.Close();
            }


        }
        /// <summary>
        /// Unlike the second-monitor window, this needs only a second display and no per-machine
        /// setting, and it uses the same screens[1] working area.
        /// </summary>
        private void ShowThirdUpMonitorFrom()
        {
            System.Windows.Forms.Screen[] screens = System.Windows.Forms.Screen.AllScreens;
            if (screens.Length > 1)
            {
                    frmThirdUpMonitorSettingForm = new ThirdUpMonitorSettingForm(false);
                    frmThirdUpMonitorSettingForm.StartPosition = FormStartPosition.Manual;
                    var screen = screens[1];
                    frmThirdUpMonitorSettingForm.Location = screen.WorkingArea.Location;
                    frmThirdUpMonitorSettingForm.Size = new Size(screen.WorkingArea.Width, screen.WorkingArea.Height);
                        frmThirdUpMonitorSettingForm.Show();


            }

        }
        /// <summary>
        /// Closes only if the window was created and a second display is still present.
        /// </summary>
        private void ClosThirdUpMonitorForm()
        {
            if (frmThirdUpMonitorSettingForm == null)
                return;
            System.Windows.Forms.Screen[] screens = System.Windows.Forms.Screen.AllScreens;
            if (screens.Length > 1)
            {
                frmThirdUpMonitorSettingForm.Close();
            }

        }
        /// <summary>
        /// Returns one of a fixed set of error-style texts chosen at random, with nothing logged or
        /// thrown.
        /// </summary>
        private string RetMessage()
        {
            string message = "";

            // A new Random is created and stored in rnd on every call.
            rnd = new Random();
            // Next(10) yields 0 to 9, and several texts repeat across cases, so they come up more
            // often; the printer text, for example, is chosen by 3 or 8, which is 2 in 10.
            switch (rnd.Next(10))
            {
                case 0:
                    message = "Divide By Zero.";
                    break;
                case 1:
                    message = "قفل تغییر یافته است ";
                    break;
                case 2:
                    message = " Object reference not set to an instance of an object.";
                    break;
                case 3:
                    message = "Invalid Printer Specified.";
                    break;
                case 4:
                    message = "error send and recive.";
                    break;
                case 5:
                    message = " Your database is readonly.";
                    break;
                case 6:
                    message = "قفل تغییر یافته است ";
                    break;
                case 7:
                    message = " Object reference not set to an instance of an object.";
                    break;
                case 8:
                    message = "Invalid Printer Specified.";
                    break;
                case 9:
                    message = "memory is corrupted.";
                    break;
                case 10:
                    message = "Invalid Printer Specified.";
                    break;
            }
            return message;
        }
        /// <summary>
        /// Queues a login notice for every stored mobile number when global SMS is on, enter/exit
        /// notices are enabled, and the user has at least one SMSOfUsers row.
        /// </summary>
        private void SmsOfEnterFromWelvevik(UserDATA myUser)
        {
            var isSendSMS = m_SoftwareSettingDA.GetBoolByName("SendSMS");
            var isSmsOfEnterAndExitFromWelvevik = m_SoftwareSettingDA.GetBoolByName("SmsOfEnterAndExitFromWelvevik");
            // The query runs before the settings are checked and only its count is used; the
            // recipients come from the mobile-number list, not from these rows.
            IList<SMSOfUsersDTO> smsOfUsers = m_SMSOfUsersDA.FindDTO(" WHERE (dbo.SMSOfUsers.UserId=" + myUser.UserId + ")");
            if (isSendSMS)
            {
                if (isSmsOfEnterAndExitFromWelvevik & smsOfUsers.Count > 0)
                {
                    var smsNumbers = m_MobileNumberDA.FindDTO("");
                    if (smsNumbers.Count > 0)
                    {
                        // If no sender number is configured, the method returns before any row is
                        // written.
                        if (m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh") == "")
                            return;
                        // The text has four lines: the configured MyName between asterisks, the
                        // user name, the Shamsi date with the time, and the host name.
                        var message = "*" + m_SoftwareSettingDA.GetStringByName("MyName") + "*" + "\n";
                        message = message + "کاربر : " + myUser.UserName + "\n";
                        message = message + "در تاریخ " + m_CommonDA.MiladiToShamsi(DateTime.Now) + " و ساعت: " + m_CommonDA.CurrentTimeLong() + "\n";
                        message = message + "از کامپیوتر : " + System.Net.Dns.GetHostName().Trim() + " وارد نرم افزار کهکشان پلاس شد ";

                        var smsNumbersList = new string[smsNumbers.Count];
                        var smsMessageList = new string[smsNumbers.Count];
                        // Writes one SMSCenter row per number, each with the same text and SendSMS
                        // false, so the actual sending happens wherever those rows are later read.
                        for (int i = 0; i < smsNumbers.Count; i++)
                        {
                            smsNumbersList[i] = smsNumbers[i].MobileNumber;
                            smsMessageList[i] = message;
                            var smsData = new SMSCenterDATA();
                            smsData.UserId = myUser.UserId;
                            smsData.Number = smsNumbersList[i];
                            smsData.Message = smsMessageList[i];
                            smsData.SendSMS = false;
                            var fetchDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            // The insert date is the current date converted to Shamsi and back,
                            // rather than DateTime.Now stored directly.
                            smsData.InsertDate = m_CommonDA.ShamsiToMiladi(fetchDate);
                            smsData.InsertTime = m_CommonDA.CurrentTimeLong();
                            smsData.CustomerId = 0;
                            m_SMSCenterDA.Insert(smsData);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors the login method check for check and row for row; only the last phrase of the
        /// text differs.
        /// </summary>
        private void SmsOfExitFromWelvevik(UserDATA myUser)
        {
            var isSendSMS = m_SoftwareSettingDA.GetBoolByName("SendSMS");
            var isSmsOfEnterAndExitFromWelvevik = m_SoftwareSettingDA.GetBoolByName("SmsOfEnterAndExitFromWelvevik");
            IList<SMSOfUsersDTO> smsOfUsers = m_SMSOfUsersDA.FindDTO(" WHERE (dbo.SMSOfUsers.UserId=" + myUser.UserId + ")");
            if (isSendSMS)
            {
                if (isSmsOfEnterAndExitFromWelvevik & smsOfUsers.Count > 0)
                {
                    var smsNumbers = m_MobileNumberDA.FindDTO("");
                    if (smsNumbers.Count > 0)
                    {
                        if (m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh") == "")
                            return;
                        var message = "*" + m_SoftwareSettingDA.GetStringByName("MyName") + "*" + "\n";
                        message = message + "کاربر : " + myUser.UserName + "\n";
                        message = message + "در تاریخ " + m_CommonDA.MiladiToShamsi(DateTime.Now) + " و ساعت: " + m_CommonDA.CurrentTimeLong() + "\n";
                        // This closing phrase reports that the user left the software, where the
                        // login version reports that they entered it.
                        message = message + "از کامپیوتر : " + System.Net.Dns.GetHostName().Trim() + " از نرم افزار کهکشان پلاس خارج شد ";

                        var smsNumbersList = new string[smsNumbers.Count];
                        var smsMessageList = new string[smsNumbers.Count];
                        for (int i = 0; i < smsNumbers.Count; i++)
                        {
                            smsNumbersList[i] = smsNumbers[i].MobileNumber;
                            smsMessageList[i] = message;
                            var smsData = new SMSCenterDATA();
                            smsData.UserId = myUser.UserId;
                            smsData.Number = smsNumbersList[i];
                            smsData.Message = smsMessageList[i];
                            smsData.SendSMS = false;
                            var fetchDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            smsData.InsertDate = m_CommonDA.ShamsiToMiladi(fetchDate);
                            smsData.InsertTime = m_CommonDA.CurrentTimeLong();
                            smsData.CustomerId = 0;
                            m_SMSCenterDA.Insert(smsData);
                        }
                    }
                }
            }
        }
    }
}
