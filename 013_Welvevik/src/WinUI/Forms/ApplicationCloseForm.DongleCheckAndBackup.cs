using DevExpress.Utils;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ApplicationCloseForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Stays true while a backup is pending and is cleared once the dialog may close, either
        /// after the backup finishes or when the user picks plain exit.
        /// </summary>
        private bool myWaitForExit = true;
        private string userkeytxt = "<USER_KEY>";

        //قفل سینا لوجیک قدیمی
        // Security Key 1 E5 Model
        private string strSafeKey1 = "<SAFE_KEY_1>";
        // Security Key 2 E5 Model
        private string strSafeKey2 = "<SAFE_KEY_2>";

        public ApplicationCloseForm(string ServerClientText)
        {
            InitializeComponent();
            // Index 0 is the backup option and is the default. Any other index only allows the
            // dialog to close.
            radioGroup_ExitType.SelectedIndex = 0;
            m_DataBaseDA = new DataBaseDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_CorrectDatabseDA = new CorrectDatabseDA();
            Text = "خروج از نرم افزار";
            labelControl_ServerClient.Text = ServerClientText;
            labelControl_Path.Visible = false;
            textEdit_Path.Visible = false;
            progressBarControl1.Visible = false;
        }

        /// <summary>
        /// Checks the dongle, locally or through the network lock path. On any failure it sets
        /// _NoSag2pro, disconnects, shows an error and exits the application. Each failure path
        /// returns at once so no later check runs.
        /// </summary>
        private void CheckTinyPlus()
        {
            if (SplashForm._Network == false)
            {
                myBookPlus.FindFirstTPlus(userkeytxt, strSafeKey1, strSafeKey2);
                string ErroCode = "";
                ErroCode = myBookPlus.GetTPlusErrorCode().ToString();
                // Error code 1 does not fail here. It hands over to the HID check and stops the
                // TinyPlus checks.
                if (ErroCode == "1")
                {
                    CheckTinyHID();
                    return;
                }
                else if (ErroCode != "0")
                {
                    // The flag is set and the lock disconnected before the modal message, so both
                    // are in place even while the user reads the error.
                    _NoSag2pro = true;
                    myBookPlus.DisconnectFromTPlus();
                    _ = DevExpress.XtraEditors.XtraMessageBox.Show(this, TinyPlussErroCode(ErroCode), "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                   MessageBoxDefaultButton.Button1);
                    // Application.Exit is followed by Close so this dialog also closes while the
                    // message loop winds down.
                    Application.Exit();
                    Close();
                    return;
                }
                else
                {
                    if (!CheckQuery())
                    {
                        _NoSag2pro = true;
                        myBookPlus.DisconnectFromTPlus();
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "ساختار قفل به هم ریخته است", "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                   MessageBoxDefaultButton.Button1);
                        Application.Exit();
                        Close();
                        return;
                    }
                    else
                    {
                        // The site name is compared after trimming and is case-sensitive. Any
                        // other value is treated as a foreign lock.
                        if (myBookPlus.GetTPlusData(TINYLib.EnumTPlusData.STC_SITE_NAME).ToString().Trim() != "Feriwelvevik")
                        {
                            _NoSag2pro = true;
                            myBookPlus.DisconnectFromTPlus();
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "این قفل متعلق به شرکت آلفا نمی باشد", "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                       MessageBoxDefaultButton.Button1);
                            Application.Exit();
                            Close();
                            return;
                        }
                        else
                        {

                            // An empty last-backup field is treated the same as a wrong owner.
                            if (myBookPlus.GetTPlusData(TINYLib.EnumTPlusData.STC_LAST_BACUP).ToString().Trim().Trim().Length == 0)
                            {
                                _NoSag2pro = true;
                                myBookPlus.DisconnectFromTPlus();
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "این قفل متعلق به شرکت آلفا نمی باشد", "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                           MessageBoxDefaultButton.Button1);
                                Application.Exit();
                                Close();
                                return;
                            }
                        }
                    }

                }

            }
            else
            {
                DataBaseDA MyPath = new DataBaseDA();
                // The network branch finds the lock through the lock path from DataBaseDA and
                // passes only the user key, not the two safe keys.
                myBookPlus.FindNetTPlus(MyPath.myLockPath, userkeytxt);
                string ErroCode = "";
                ErroCode = myBookPlus.GetTPlusErrorCode().ToString();
                if (ErroCode == "1")
                {
                    CheckTinyHID();
                    return;
                }
                else if (ErroCode != "0")
                {
                    _NoSag2pro = true;
                    myBookPlus.DisconnectFromTPlus();
                    _ = DevExpress.XtraEditors.XtraMessageBox.Show(this, TinyPlussErroCode(ErroCode), "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                   MessageBoxDefaultButton.Button1);
                    Application.Exit();
                    Close();
                    return;
                }
                else
                {
                    if (!CheckQuery())
                    {
                        _NoSag2pro = true;
                        myBookPlus.DisconnectFromTPlus();
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "ساختار قفل به هم ریخته است", "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                   MessageBoxDefaultButton.Button1);
                        Application.Exit();
                        Close();
                        return;
                    }
                    else
                    {
                        if (myBookPlus.GetTPlusData(TINYLib.EnumTPlusData.STC_SITE_NAME).ToString().Trim() != "Feriwelvevik")
                        {
                            _NoSag2pro = true;
                            myBookPlus.DisconnectFromTPlus();
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "این قفل متعلق به شرکت آلفا نمی باشد", "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                       MessageBoxDefaultButton.Button1);
                            Application.Exit();
                            Close();
                            return;
                        }
                        else
                        {

                            if (myBookPlus.GetTPlusData(TINYLib.EnumTPlusData.STC_LAST_BACUP).ToString().Trim().Trim().Length == 0)
                            {
                                _NoSag2pro = true;
                                myBookPlus.DisconnectFromTPlus();
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "این قفل متعلق به شرکت آلفا نمی باشد", "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                           MessageBoxDefaultButton.Button1);
                                Application.Exit();
                                Close();
                                return;
                            }
                        }
                    }

                }

            }

        }


        /// <summary>
        /// Maps a dongle error number to a display message. 0 to 10 have fixed texts, and any other
        /// number gives "Unknown  Error".
        /// </summary>
        private string GET_SUITABLE_PM(int iErrorNbr)
        {
            string GET_SUITABLE_PM = "";
            switch (iErrorNbr)
            {
                case 0:
                    GET_SUITABLE_PM = "0- ErrorNone";
                    break;
                case 1:
                    GET_SUITABLE_PM = "1- LockNotFound \nقفل سخت افزاری به سیستم متصل نمی باشد \nدرایور قفل چک شود و در صورت نصب نبودن ، آنرا نصب کنید  \nنسخه اکتیوایکس قدیمی است ";
                    break;
                case 2:
                    GET_SUITABLE_PM = "2- ErrorMissingKeyUser";
                    break;
                case 3:
                    GET_SUITABLE_PM = "3- LockChange";
                    break;
                case 4:
                    GET_SUITABLE_PM = "4- ErrorWriting";
                    break;
                case 5:
                    GET_SUITABLE_PM = "5- ErrorNetworkInit";
                    break;
                case 6:
                    GET_SUITABLE_PM = "6- ErrorSendRecieve";
                    break;
                case 7:
                    GET_SUITABLE_PM = "7- ErrorLoginPermission\nتعداد کاربر تحت شبکه بیشتر از حد مجاز است یا قفل تحت شبکه نمی باشد";
                    break;
                case 8:
                    GET_SUITABLE_PM = "8- ErrorActiveXListening";
                    break;
                case 9:
                    GET_SUITABLE_PM = "9- ErrorInvalidData";
                    break;
                case 10:
                    GET_SUITABLE_PM = "10- ErrorInvalidLock";
                    break;
                default:
                    GET_SUITABLE_PM = "Unknown  Error";
                    break;
            }
            return GET_SUITABLE_PM;
        }

        private void ApplicationCloseForm_Load(object sender, EventArgs e)
        {
            // Next(1, 20) returns 1 to 19, so three matching values give a 3 in 19 chance (about
            // 16%) of checking the dongle when the dialog opens.
            int randomValue = new Random().Next(1, 20);
            if (randomValue == 5 ||
                randomValue == 10 ||
                randomValue == 17)
            {
                _NoSag2pro = false;
                CheckTinyPlus();
            }
            // The test is greater than zero, so "TopMost" only counts when it is not at the very
            // start of the kit string.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait form opens before any work starts. The catch closes it again, so an
                // exception leaves no splash behind.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(Welvevik.WinUI.Forms.myWaitForm),
                                                                                                     false, false, false,
                                                                                               DevExpress.XtraSplashScreen.SplashFormStartPosition.Default, Location);
                // The index rebuild runs before the exit type is read, so it happens for both
                // plain exit and backup.
                RebuildAllIndexOfDatabase(SplashForm.myDataBase);
                labelControl_Path.Visible = true;
                textEdit_Path.Visible = true;
                if (radioGroup_ExitType.SelectedIndex == 0)
                {
                    progressBarControl1.Visible = true;
                    string pathName = m_SoftwareSettingDA.GetStringByName("MyDefaultSave");
                    // On a client the folder is not created here, because the path is taken as it
                    // is from the settings.
                    if (labelControl_ServerClient.Text.ToUpper().IndexOf("CLIENT") >= 0)
                    {

                    }
                    else
                    {
                        if (!System.IO.Directory.Exists(pathName))
                        {
                            System.IO.Directory.CreateDirectory(pathName);
                        }
                    }
                    string nameDB = "Auto" + SplashForm.myDataBase + "Plus_";
                    DateTime now = DateTime.Now;
                    string currentDate = m_CommonDA.MiladiToShamsi(now);
                    string hour, minute, second;
                    // Pads to two digits, so 9 becomes "09". This keeps the time part of the name
                    // six characters long.
                    hour = now.Hour.ToString(); if (hour.Length == 1) { hour = "0" + hour; }
                    minute = now.Minute.ToString(); if (minute.Length == 1) { minute = "0" + minute; }
                    second = now.Second.ToString(); if (second.Length == 1) { second = "0" + second; }
                    // Requires a date of at least 10 characters with separators at positions 4 and
                    // 7. For example "1402/07/05" becomes "14020705".
                    string auxDateTime = currentDate.Substring(0, 4) + currentDate.Substring(5, 2) + currentDate.Substring(8, 2);
                    // Example name: Auto + database + "Plus_14020705_093005_" + serial, with
                    // ".Bak" appended below.
                    nameDB = nameDB + auxDateTime + "_" + hour + minute + second + "_" + HomePageForm.mySerial;
                    pathName = pathName + @"\" + nameDB + ".Bak";
                    textEdit_Path.EditValue = pathName;
                    // The timer is started before the backup so progress polling runs while the
                    // backup works in the background.
                    timer1.Enabled = true;
                    GetBackup(pathName, SplashForm.myDataBase);
                }
                else
                {
                    myWaitForExit = false;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        public async void GetBackup(string myBackupName, string myDatabase)
        {
            // The backup runs on a pool thread. After the await, execution goes on in the UI
            // context, so the controls below can be updated directly.
            var TaskGetBackupDatabase = await Task.Run(() => m_DataBaseDA.GetBackupNEW(myBackupName, myDatabase));
            // Polling stops before the splash closes so no tick updates the bar after the result
            // is shown.
            timer1.Enabled = false;
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            if (TaskGetBackupDatabase == true)
            {
                progressBarControl1.Text = "100";
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "با موفقیت پشتیبان گرفته شد");
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "پشتیبان گیری با شکست مواجهه شد ");
            }
            // The dialog closes after both success and failure. The result is reported only
            // through the message box.
            myWaitForExit = false;
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            int percent = m_DataBaseDA.Getpercent_complete();
            // A value of -1 is shown as complete rather than passed on to the bar.
            if (percent == -1)
            {
                progressBarControl1.Text = "100";
                return;
            }
            progressBarControl1.Text = Convert.ToString(percent);
        }


    }
}
