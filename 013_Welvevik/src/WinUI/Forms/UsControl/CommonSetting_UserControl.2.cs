using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using RestSharp;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using Newtonsoft.Json;
using System.IO;
using System.Net;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class CommonSetting_UserControl : myBaseUserControl
    {
        private void SetUserPermision()
        {
            // The non-short-circuit & evaluates both flags. The sections are hidden only when the
            // user is neither supervisor nor UserMiani.
            if (HomePageForm.CurrentUser_Data.SuperVisor == false & HomePageForm.CurrentUser_Data.UserMiani == false)
            {
                groupControl_MySpec.Visible = false;
                groupControl_VelmeRiaAutoBackup.Visible = false;
            }
        }

        private void lookUpEdit_SarfaslNameOfTakhfifLandevan_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {
                // Columns are rebuilt from the data source each time the popup opens. The column
                // names used below must match the property names of the bound rows. With no data
                // source there are no columns, and the count check skips the renaming.
                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    myedit.Properties.Columns["SarfaslId"].Visible = false;

                    myedit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    myedit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";

                }
            }
        }

        private void lookUpEdit_SarfaslNameOfTakhfifPardakht_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {
                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    // As for the received-discount lookup, the id column is hidden and the code
                    // and name columns get captions.
                    myedit.Properties.Columns["SarfaslId"].Visible = false;

                    myedit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    myedit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";

                }
            }
        }

        private void lookUpEdit_DefaultCustomer_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {
                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    // The CustomerId column is hidden, so only the name shows in the popup.
                    myedit.Properties.Columns["CustomerId"].Visible = false;

                    myedit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";

                }
            }
        }
        private void lookUpEdit_CustomerIdOfMarkaz_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {
                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    // This lookup uses the same column rule as the default customer lookup.
                    myedit.Properties.Columns["CustomerId"].Visible = false;

                    myedit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";

                }
            }
        }
        private void lookUpEdit_HazinehMortabet_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {
                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    // This account lookup uses the same column names as the discount account
                    // lookups.
                    myedit.Properties.Columns["SarfaslId"].Visible = false;

                    myedit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    myedit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";

                }
            }
        }
        private void lookUpEdit_Beyaneh_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {
                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    // This account lookup follows the same column rule.
                    myedit.Properties.Columns["SarfaslId"].Visible = false;

                    myedit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    myedit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";

                }
            }
        }

        private void lookUpEdit_CustomerOfSefaresh_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myedit = sender as LookUpEdit;
            if (myedit != null)
            {
                myedit.Properties.PopulateColumns();
                if (myedit.Properties.Columns.Count > 0)
                {
                    // This customer lookup follows the same column rule.
                    myedit.Properties.Columns["CustomerId"].Visible = false;

                    myedit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";

                }
            }
        }

        private void simpleButton_ChaneCurrentDateAndTime_Click(object sender, EventArgs e)
        {
            // The date comes from the date editor and the time of day from the time editor. The
            // other half of each value is discarded.
            DateTime dt1 = Convert.ToDateTime(dateEdit_CurrentDate.EditValue);
            DateTime dt2 = Convert.ToDateTime(timeEdit_CurrentTime.EditValue);
            int year = dt1.Year;
            int month = dt1.Month;
            int day = dt1.Day;
            int hour = dt2.Hour;
            int minute = dt2.Minute;
            int second = dt2.Second;

            // Milliseconds are taken from the current clock because the editors only supply
            // seconds. For example, the date 2000-01-10 and the time 14:30:05 give 14:30:05 local
            // time. That value is converted to UTC before it is handed to ChangeDateAndTime.
            DateTime d1 = new DateTime(year, month, day, hour, minute, second, DateTime.Now.Millisecond);
            DateTime systemDateTime = d1.ToUniversalTime();
            ChangeDateAndTime(systemDateTime);
        }

        private void lookUpEdit_City_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_City.EditValue != null)
            {
                // Each change is written to the settings store right away, and there is no
                // separate save step. A null value, such as a cleared editor, is not written.
                CommSetting_Data.MyCityCode = Convert.ToInt32(lookUpEdit_City.EditValue);
                m_SoftwareSettingDA.UpdateId("MyCityCode", CommSetting_Data.MyCityCode);
            }
        }

        private void checkEdit_UseSarfaslMortabetBeTakhfifInAutomali_CheckedChanged(object sender, EventArgs e)
        {
            simpleButton_UseSarfaslMortabetBeTakhfifInAutomali.Visible = checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Checked;
            m_SoftwareSettingDA.UpdateBool("UseSarfaslMortabetBeTakhfifInAutomali", checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Checked);
            if (checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Checked)
            {
                // The discount accounts are reloaded from the settings only when the option is
                // switched on. Switching it off saves the flag and hides the button, but leaves
                // the lookups as they were.
                CommSetting_Data.SarfaslCodeOfTakhfifLandevan = m_SoftwareSettingDA.GetStringByName("SarfaslCodeOfTakhfifLandevan");
               
                // Only accounts with GroupsId 6 are listed. Within those, only rows with a
                // Col_Code and with empty Moien_Code and Tafzili_Code are included.
                var SarfaslsOfTakhfifLandevan = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where dbo.Sarfasl.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
                lookUpEdit_SarfaslNameOfTakhfifLandevan.Properties.DataSource = SarfaslsOfTakhfifLandevan;
                lookUpEdit_SarfaslNameOfTakhfifLandevan.Properties.DisplayMember = "SarfaslName";
                lookUpEdit_SarfaslNameOfTakhfifLandevan.Properties.ValueMember = "SarfaslId";
                SarfaslDATA m_SarfaslOfTakhfifLandevan = m_SarfaslDA.GetSarfaslByCode(CommSetting_Data.SarfaslCodeOfTakhfifLandevan);
                // The stored setting holds the account code, but the lookup is bound by SarfaslId.
                // The code is translated to an id before it is assigned.
                lookUpEdit_SarfaslNameOfTakhfifLandevan.EditValue = m_SarfaslOfTakhfifLandevan.SarfaslId;

                CommSetting_Data.SarfaslCodeOfTakhfifPardakht = m_SoftwareSettingDA.GetStringByName("SarfaslCodeOfTakhfifPardakht");
                // The same filter applies here, with GroupsId 7.
                var SarfaslsOfTakhfifPardakht = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where dbo.Sarfasl.GroupsId=7 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
                lookUpEdit_SarfaslNameOfTakhfifPardakht.Properties.DataSource = SarfaslsOfTakhfifPardakht;
                lookUpEdit_SarfaslNameOfTakhfifPardakht.Properties.DisplayMember = "SarfaslName";
                lookUpEdit_SarfaslNameOfTakhfifPardakht.Properties.ValueMember = "SarfaslId";
                SarfaslDATA m_SarfaslOfTakhfifPardakht = m_SarfaslDA.GetSarfaslByCode(CommSetting_Data.SarfaslCodeOfTakhfifPardakht);
                lookUpEdit_SarfaslNameOfTakhfifPardakht.EditValue = m_SarfaslOfTakhfifPardakht.SarfaslId;
            }
        }



        private void groupControl_AnavineKolli_Paint(object sender, PaintEventArgs e)
        {

        }

        private void spinEdit_ProductFanniCodeLength_EditValueChanged(object sender, EventArgs e)
        {
            // Every step of the spin editor is saved immediately as an integer.
            m_SoftwareSettingDA.UpdateId("ProductFanniCodeLength", Convert.ToInt32(spinEdit_ProductFanniCodeLength.EditValue));
        }

        private void spinEdit_ShenasehRahgiriLength_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateId("ShenasehRahgiriLength", Convert.ToInt32(spinEdit_ShenasehRahgiriLength.EditValue));
        }

        private void spinEdit_myGridIndicatorWidth_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateId("myGridIndicatorWidth", Convert.ToInt32(spinEdit_myGridIndicatorWidth.EditValue));
        }

        private void textEdit_MarkazSerial_EditValueChanged(object sender, EventArgs e)
        {
            // The serial is stored as text, so any leading zeros are kept.
            m_SoftwareSettingDA.UpdateString("MarkazSerial", Convert.ToString(textEdit_MarkazSerial.EditValue));
        }

        private void textEdit_MarkazSerial_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only characters that char.IsNumber accepts, plus backspace (char 8), get through.
            // char.IsNumber also accepts non-Latin digits. Text that is pasted in does not raise
            // KeyPress.
            if (!char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }

        private void checkEdit_WelvevikGetBackupInClient_CheckedChanged(object sender, EventArgs e)
        {
            // This setting is stored per machine, keyed by the trimmed, lower-cased host name.
            // Every client therefore keeps its own value.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "WelvevikGetBackupInClient", checkEdit_WelvevikGetBackupInClient.Checked);
        }

        private void simpleButton_DropboxPath_Click(object sender, EventArgs e)
        {
            // The dialog opens at the default save path, not at the Dropbox path already stored.
            // The new path is saved only when the user confirms with OK.
            xtraFolderBrowserDialog1.SelectedPath = textEdit_MyDefaultSavePath.Text;
            xtraFolderBrowserDialog1.Description = "انتخاب مسیر ذخیره ";
            xtraFolderBrowserDialog1.ShowNewFolderButton = true;
            if (xtraFolderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_DropboxPath.EditValue = xtraFolderBrowserDialog1.SelectedPath;
                m_SoftwareSettingDA.UpdateString("DropboxPath",Convert.ToString( textEdit_DropboxPath.EditValue));
            }
        }

        private void simpleButton_GetEconomicCodeInfo_Click(object sender, EventArgs e)
        {
            string EconomicCode = Convert.ToString(textEdit_MyEconomicCode.EditValue).Trim();
            // The code is trimmed before the empty check, so an entry made only of spaces is
            // treated as missing.
            if (EconomicCode == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا کد اقتصادی را وارد نمایید");
                return;
            }

            GetEconomicCodeInfo(EconomicCode);
        }

        private void GetEconomicCodeInfo(string EconomicCode)
        {
            string TaxServiceAdress = m_SoftwareSettingDA.GetStringByName("TaxServiceAdress");
            if (TaxServiceAdress == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا آدرس سرویس را وارد نمایید");
                return;
            }

            // The registration/national number setting must be present before any service call is
            // made.
            if (m_SoftwareSettingDA.GetStringByName("MySabtNumber") == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nشناسه ثبت /شماره ملی شما ، در تنظیمات نرم افزار - تنظیمات عمومی ، تنظیم نشده است");
                return;
            }

            string PrivateKeyFileName = "";
            string ShenaseHafeze = "";
            string PrivateKeyFileNameTest = "";
            string ShenaseHafezeTest = "";
            // A value of 0 selects the settings with the "Real" suffix and 1 selects those with
            // the "Test" suffix. Only these two values lead to a service call further down.
            int SendToTaxType = m_SoftwareSettingDA.GetIdByName("SendToTaxType");
            switch (SendToTaxType)
            {
                case 0:
                    string PublicPrivateKeyFilePathReal = m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathReal");
                    PrivateKeyFileName = m_SoftwareSettingDA.GetStringByName("PrivateKeyFileNameReal");
                    if (PrivateKeyFileName == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nنام فایل کلید خصوصی کارپوشه واقعی، در تنظیمات نرم افزار - سامانه مؤدیان ، تنظیم نشده است");
                        return;
                    }
                    // The key check passes if either the file exists on this machine or a key
                    // value is stored in the settings, so a machine without the file can still
                    // proceed.
                    if (System.IO.File.Exists(PrivateKeyFileName) == false && m_SoftwareSettingDA.GetBigStringByName("TAXPrivateKeyFileValueReal") == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nفایل کلید خصوصی کارپوشه واقعی، در مسیر ذکر شده ، یافت نشد");
                        return;
                    }
                    ShenaseHafeze = m_SoftwareSettingDA.GetStringByName("ShenasehHafezeMaliatiReal");
                    if (ShenaseHafeze == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nلطفا شناسه حافظه مالیاتی کارپوشه واقعی را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                        return;
                    }
                    break;
                case 1:
                    string PublicPrivateKeyFilePathTest = m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathTest");
                    PrivateKeyFileNameTest = m_SoftwareSettingDA.GetStringByName("PrivateKeyFileNameTest");
                    if (PrivateKeyFileNameTest == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nنام فایل کلید خصوصی کارپوشه آزمایشی، در تنظیمات نرم افزار - سامانه مؤدیان ، تنظیم نشده است");
                        return;
                    }
                    // As with the real key, the stored key value is an alternative to the file on
                    // disk.
                    if (System.IO.File.Exists(PrivateKeyFileNameTest) == false && m_SoftwareSettingDA.GetBigStringByName("TAXPrivateKeyFileValueTest") == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nفایل کلید خصوصی کارپوشه آزمایشی، در مسیر ذکر شده ، یافت نشد");
                        return;
                    }

                    ShenaseHafezeTest = m_SoftwareSettingDA.GetStringByName("ShenasehHafezeMaliatiTest");
                    if (ShenaseHafezeTest == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nلطفا شناسه حافظه مالیاتی کارپوشه آزمایشی را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                        return;
                    }
                    break;
                default:
                    XtraMessageBox.Show("کاربر گرامی :\n\nلطفا نوع ارسال صورتحساب به سامانه مؤدیان را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                    break;
            }

            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از دریافت اطلاعات کد اقتصادی ذکر شده ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // Each type passes its own memory id, so a real id never goes to a test request or
                // the reverse.
                switch (SendToTaxType)
                {
                    case 0:
                        CAllEconomicCodeInfoAsync(SendToTaxType, TaxServiceAdress, ShenaseHafeze, EconomicCode);
                        break;
                    case 1:
                        CAllEconomicCodeInfoAsync(SendToTaxType, TaxServiceAdress, ShenaseHafezeTest, EconomicCode);
                        break;
                }
            }
        }

        public void CAllEconomicCodeInfoAsync(int SendToTaxType, string TaxServiceAdress, string ShenaseHafeze, string EconomicCode)
        {
            RestClient client = new RestClient(TaxServiceAdress + "/Tax/GetEconomicCodeInfo");
            // In RestSharp, a Timeout of -1 means no timeout. Execute runs synchronously, so the
            // form waits until the service answers.
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddParameter("TAXDbName", TAXDbName);
            request.AddParameter("SendToTaxType", SendToTaxType);
            request.AddParameter("ShenaseHafeze", ShenaseHafeze);
            request.AddParameter("EconomicCode", EconomicCode);
            IRestResponse response = client.Execute(request);
            if (response == null)
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید");
                return;
            }
            // A null Server header is taken to mean no HTTP answer arrived, such as when the
            // connection was refused. In that case ErrorMessage carries the transport error.
            if (response.Server != null)
            {
                if (response.Content != "")
                {
                    if (response.IsSuccessful)
                    {
                        // A successful body must deserialize into EconomicCodeInfoJsonDATA. Its
                        // fields are shown together with the economic code as the user typed it.
                        EconomicCodeInfoJsonDATA m_EconomicCodeInfoJsonDATA = JsonConvert.DeserializeObject<EconomicCodeInfoJsonDATA>(response.Content);
                        XtraMessageBox.Show("نام واحد تجاری =" + m_EconomicCodeInfoJsonDATA.NameTrade + "\n" + "شماره اقتصادی =" + EconomicCode + "\n" +
                            "وضعیت =" + m_EconomicCodeInfoJsonDATA.TaxpayerStatus + "\n" +
                            "نوع شخص =" + m_EconomicCodeInfoJsonDATA.TaxpayerType + "\n" +
                            "کد پستی =" + m_EconomicCodeInfoJsonDATA.PostalcodeTaxpayer + "\n" +
                            "آدرس =" + m_EconomicCodeInfoJsonDATA.AddressTaxpayer);
                        return;
                    }
                    else
                    {
                        // A failed response is parsed as the service's error shape only when both
                        // "code" and "message" appear after the first character. A JSON object
                        // begins with "{", so real keys are never at index 0. Any other body falls
                        // back to the HTTP status text.
                        if (response.Content.IndexOf("code") > 0 & response.Content.IndexOf("message") > 0)
                        {
                            MoaddianRestAPIReturnMessageDATA m_MoaddianRestAPIReturnMessageDATA = Newtonsoft.Json.JsonConvert.DeserializeObject<MoaddianRestAPIReturnMessageDATA>(response.Content);
                            XtraMessageBox.Show(this, m_MoaddianRestAPIReturnMessageDATA.message);
                            return;
                        }
                        else
                        {
                            XtraMessageBox.Show(this, response.StatusDescription);
                            return;
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید\n" + response.ErrorMessage);
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید\n" + response.ErrorMessage);
                return;
            }
        }

        private void textEdit_MyName_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void textEdit_VelmeRiaFullRestAPI_Value_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("VelmeRiaFullRestAPI_Value", Convert.ToString(textEdit_VelmeRiaFullRestAPI_Value.EditValue));
        }

        private void timeEdit_GetInvoiceOfBranchOfflineTime_EditValueChanged(object sender, EventArgs e)
        {
            DateTime dt2 = Convert.ToDateTime(timeEdit_GetInvoiceOfBranchOfflineTime.EditValue);
            // Times are saved as 24-hour "HH:mm" text, so 2:05 PM is stored as "14:05" and seconds
            // are dropped.
            string s2 = dt2.ToString("HH:mm");
            m_SoftwareSettingDA.UpdateString("GetInvoiceOfBranchOfflineTime", s2);
        }

        private void checkEdit_VelmeRiaAutoBackup_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("VelmeRiaAutoBackup", checkEdit_VelmeRiaAutoBackup.Checked);
            // Turning the option off disables every backup control, including the service
            // start/stop button. The saved values are kept.
            if (checkEdit_VelmeRiaAutoBackup.Checked)
            {
                timeEdit_VelmeRiaAutoBackupTime.Enabled = true;
                simpleButton_VelmeRiaAutoBackupService.Enabled = true;
                radioGroup_VelmeRiaAutoBackupType.Enabled = true;
                simpleButton_VelmeRiaAutoBackupLocalPath.Enabled = true;
                textEdit_VelmeRiaAutoBackupAPI_Value.Enabled = true;
            }
            else
            {
                timeEdit_VelmeRiaAutoBackupTime.Enabled = false;
                simpleButton_VelmeRiaAutoBackupService.Enabled = false;
                radioGroup_VelmeRiaAutoBackupType.Enabled = false;
                simpleButton_VelmeRiaAutoBackupLocalPath.Enabled = false;
                textEdit_VelmeRiaAutoBackupAPI_Value.Enabled = false;
            }
        }

        private void timeEdit_VelmeRiaAutoBackupTime_EditValueChanged(object sender, EventArgs e)
        {
            DateTime dt2 = Convert.ToDateTime(timeEdit_VelmeRiaAutoBackupTime.EditValue);
            // The same 24-hour "HH:mm" format is used here, so a backup time of 23:30:45 is saved
            // as "23:30".
            string s2 = dt2.ToString("HH:mm");
            m_SoftwareSettingDA.UpdateString("VelmeRiaAutoBackupTime", s2);
        }

        private void radioGroup_VelmeRiaAutoBackupType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is stored, so the order of the radio items must stay the same as
            // the values stored earlier.
            m_SoftwareSettingDA.UpdateId("VelmeRiaAutoBackupType", radioGroup_VelmeRiaAutoBackupType.SelectedIndex);
        }

        private void simpleButton_VelmeRiaAutoBackupLocalPath_Click(object sender, EventArgs e)
        {
            // This dialog also starts at the default save path. The selected folder is saved only
            // on OK.
            xtraFolderBrowserDialog1.SelectedPath = textEdit_MyDefaultSavePath.Text;
            xtraFolderBrowserDialog1.Description = "انتخاب مسیر ذخیره ";
            xtraFolderBrowserDialog1.ShowNewFolderButton = true;
            if (xtraFolderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_VelmeRiaAutoBackupLocalPath.EditValue = xtraFolderBrowserDialog1.SelectedPath;
                m_SoftwareSettingDA.UpdateString("VelmeRiaAutoBackupLocalPath", xtraFolderBrowserDialog1.SelectedPath);
            }
        }

        private void textEdit_VelmeRiaAutoBackupAPI_Value_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("VelmeRiaAutoBackupAPI_Value", Convert.ToString(textEdit_VelmeRiaAutoBackupAPI_Value.EditValue));
        }

        private void simpleButton_VelmeRiaAutoBackupService_Click(object sender, EventArgs e)
        {
            // The button caption is the only record of the service state here. Its prefix picks
            // the action, and the caption is rewritten from the status read back afterwards. An
            // empty string from StopService or StartService counts as success. Any status other
            // than "Running" or "Stopped" leaves the caption as it was.
            if (simpleButton_VelmeRiaAutoBackupService.Text.StartsWith("Stop"))
            {
                if (Welvevik.MODEL.DA.CommonDA.StopService(VelmeRiaAutoBackupServiceName, 1000) == "")
                {
                    string Status = Welvevik.MODEL.DA.CommonDA.ServiceStatus(VelmeRiaAutoBackupServiceName, 1000);
                    if (Status == "Running")
                    {
                        simpleButton_VelmeRiaAutoBackupService.Text = "Stop Service";
                    }
                    else if (Status == "Stopped")
                    {
                        simpleButton_VelmeRiaAutoBackupService.Text = "Start Service";
                    }
                }
            }
            else if (simpleButton_VelmeRiaAutoBackupService.Text.StartsWith("Start"))
            {
                // The same 1000 value is passed as for the status query, and the extra true
                // argument is used only when starting. The caption is refreshed only when
                // StartService returns an empty string.
                if (Welvevik.MODEL.DA.CommonDA.StartService(VelmeRiaAutoBackupServiceName, 1000, true) == "")
                {
                    string Status = Welvevik.MODEL.DA.CommonDA.ServiceStatus(VelmeRiaAutoBackupServiceName, 1000);
                    if (Status == "Running")
                    {
                        simpleButton_VelmeRiaAutoBackupService.Text = "Stop Service";
                    }
                    else if (Status == "Stopped")
                    {
                        simpleButton_VelmeRiaAutoBackupService.Text = "Start Service";
                    }
                }
            }
        }

        private void textEdit_BranchOfflineDbServerName_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("BranchOfflineDbServerName", Convert.ToString(textEdit_BranchOfflineDbServerName.EditValue));
        }

        private void textEdit_BranchOfflineDbPassword_EditValueChanged(object sender, EventArgs e)
        {
            // Whatever is in the editor is saved after each edit, with no delay and no
            // confirmation.
            m_SoftwareSettingDA.UpdateString("BranchOfflineDbPassword", Convert.ToString(textEdit_BranchOfflineDbPassword.EditValue));
        }

        private void checkEdit_ShowRamz_CheckedChanged(object sender, EventArgs e)
        {
            // A PasswordChar of '\0' shows the text as typed, and '*' masks it again.
            if (checkEdit_ShowRamz.Checked)
            {
                textEdit_BranchOfflineDbPassword.Properties.PasswordChar = '\0';
                textEdit_BranchOfflineDbPassword.Properties.PasswordChar = '\0';
            }
            else
            {
                textEdit_BranchOfflineDbPassword.Properties.PasswordChar = Convert.ToChar("*");
                textEdit_BranchOfflineDbPassword.Properties.PasswordChar = Convert.ToChar("*");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The designer components are released only during an explicit dispose, not during
                // finalization.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
