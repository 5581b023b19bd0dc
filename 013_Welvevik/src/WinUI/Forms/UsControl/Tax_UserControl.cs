/*
 * Binds the tax-system settings page to stored software settings and to a local tax service. On
 * load each control is filled from SoftwareSettingDA by setting name, and each control's change
 * handler writes its value straight back under the same name. The stored settings are therefore
 * the shared state, and there is no separate save step. The radio group picks the real or test
 * workspace, persists the choice and enables only the matching group. For each workspace, buttons
 * pick a key folder, ask the service at the stored address to generate a key pair, and load a
 * chosen private key file into settings.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class Tax_UserControl : myBaseUserControl
    {
        /// <summary>
        /// Settings store used by every handler on this page; each setting is addressed by its name
        /// string, and the same names are read in Load and written in the change handlers.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        DataBaseDA m_DataBaseDA;

        /// <summary>
        /// Database name sent with each key-generation request so the service knows which
        /// database's settings to use; it is taken from SplashForm.myDataBase here and again in the
        /// constructor.
        /// </summary>
        private string TAXDbName = SplashForm.myDataBase;
        public Tax_UserControl()
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_DataBaseDA = new DataBaseDA();
            TAXDbName = SplashForm.myDataBase;
            // The test group starts disabled; the selection made in the Load handler then decides
            // which group ends up enabled.
            groupControl_MoaddianTest.Enabled = false;
        }

        private void Tax_UserControl_Load(object sender, EventArgs e)
        {
            // Any stored value other than 0 or 1 falls back to index 0, the real workspace.
            // Setting SelectedIndex raises SelectedIndexChanged when the index changes, which
            // writes the value back and enables the matching group.
            var SendToTaxType = m_SoftwareSettingDA.GetIdByName("SendToTaxType");
            switch (SendToTaxType)
            {
                case 0:
                    radioGroup_SendToTaxType.SelectedIndex = 0;
                    break;
                case 1:
                    radioGroup_SendToTaxType.SelectedIndex = 1;
                    break;
                default:
                    radioGroup_SendToTaxType.SelectedIndex = 0;
                    break;
            }
            // The EditValueChanged handlers are wired in InitializeComponent, so each assignment
            // below also writes its value back to settings.
            textEdit_TaxServiceAddress.EditValue = m_SoftwareSettingDA.GetStringByName("TaxServiceAdress");
            // When the stored address is empty, the default below is shown, and through the change
            // handler it is also persisted as TaxServiceAdress.
            if (Convert.ToString(textEdit_TaxServiceAddress.EditValue) == "")
            {
                textEdit_TaxServiceAddress.EditValue = "http://192.168.1.75:81";
            }
            textEdit_ShenasehHafezeMaliatiReal.EditValue = m_SoftwareSettingDA.GetStringByName("ShenasehHafezeMaliatiReal");
            textEdit_PublicPrivateKeyFilePathReal.EditValue = m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathReal");
            textEdit_PrivateKeyFileNameReal.EditValue = m_SoftwareSettingDA.GetStringByName("PrivateKeyFileNameReal");
            memoEdit_PrivateKeyReal.EditValue = m_SoftwareSettingDA.GetBigStringByName("TAXPrivateKeyFileValueReal");

            textEdit_ShenasehHafezeMaliatiTest.EditValue = m_SoftwareSettingDA.GetStringByName("ShenasehHafezeMaliatiTest");
            textEdit_PublicPrivateKeyFilePathTest.EditValue = m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathTest");
            textEdit_PrivateKeyFileNameTest.EditValue = m_SoftwareSettingDA.GetStringByName("PrivateKeyFileNameTest");
            memoEdit_PrivateKeyTest.EditValue = m_SoftwareSettingDA.GetBigStringByName("TAXPrivateKeyFileValueTest");

            var ResponseFromTAXDelayBySecond = m_SoftwareSettingDA.GetIdByName("ResponseFromTAXDelayBySecond");
            // A stored 0 becomes 3, the spin editor's minimum; the editor's range is 3 to 600
            // seconds, and assigning the value persists it through the change handler.
            if (ResponseFromTAXDelayBySecond == 0) ResponseFromTAXDelayBySecond = 3;
            spinEdit_ResponseFromTAXDelayBySecond.EditValue = ResponseFromTAXDelayBySecond;

        }

        private void radioGroup_SendToTaxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is persisted before anything else, so the stored SendToTaxType follows the
            // radio group; an index outside 0 and 1 leaves the groups' enabled state as it was.
            m_SoftwareSettingDA.UpdateId("SendToTaxType", radioGroup_SendToTaxType.SelectedIndex);
            switch (radioGroup_SendToTaxType.SelectedIndex)
            {
                case 0:
                    groupControl_MoaddianReal.Enabled = true;
                    groupControl_MoaddianTest.Enabled = false;
                    break;
                case 1:
                    groupControl_MoaddianReal.Enabled = false;
                    groupControl_MoaddianTest.Enabled = true;
                    break;
                default:
                    break;
            }
            // These four edits are disabled on every change, whatever the index, so the path and
            // file name can only be set through their browse buttons.
            textEdit_PublicPrivateKeyFilePathReal.Enabled = false;
            textEdit_PrivateKeyFileNameReal.Enabled = false;
            textEdit_PublicPrivateKeyFilePathTest.Enabled = false;
            textEdit_PrivateKeyFileNameTest.Enabled = false;

        }


        #region کارپوشه واقعی

        private void simpleButton_PubicPrivateMakerReal_Click(object sender, EventArgs e)
        {
            // The guards read the stored settings rather than the text boxes; because the text
            // boxes persist on each change, the two hold the same values.
            var TaxServiceAdress = m_SoftwareSettingDA.GetStringByName("TaxServiceAdress");

            if (TaxServiceAdress == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا آدرس سرویس را وارد نمایید");
                return;
            }
            if (m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathReal") == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا مسیر فایل را وارد نمایید");
                return;
            }
            // Only a Yes answer calls the service; Yes is also the default button.
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از ایجاد فایلهای کلید عمومی و کلید خصوصی کارپوشه واقعی در مسیر ذکر شده ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    CAllAPI_PubicPrivateMaker_Real(TaxServiceAdress);
                }
                catch (System.Net.WebException ex)
                {
                    // ProtocolError means a response with an error status came back, so its status
                    // code and description are shown before the general message below.
                    if (ex.Status == System.Net.WebExceptionStatus.ProtocolError)
                    {
                        XtraMessageBox.Show(string.Format("Status Code : {0}", ((System.Net.HttpWebResponse)ex.Response).StatusCode)
                        + string.Format("Status Description : {0}", ((System.Net.HttpWebResponse)ex.Response).StatusDescription));
                    }

                    // A message containing 404 after its first character is reported as the
                    // service not being installed; any other message is shown as it is.
                    if (ex.Message.IndexOf("404") > 0)
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید\n\n" + ex.Message);
                    }
                    else
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        public void CAllAPI_PubicPrivateMaker_Real(string TaxServiceAdress)
        {
            // Sends a GET to the service's key-maker endpoint, with the database name and
            // SendToTaxType 0 for the real workspace. The service creates the key files; this
            // method only reports the reply.
            var client = new RestSharp.RestClient(TaxServiceAdress + "/Tax/PubicPrivateMaker");
            client.Timeout = -1;
            var request = new RestSharp.RestRequest(RestSharp.Method.GET);
            request.AddParameter("TAXDbName", TAXDbName);
            request.AddParameter("SendToTaxType", 0);

            RestSharp.IRestResponse response = client.Execute(request);

            if (response == null)
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید");
                return;
            }

            // A response with no Server value is treated as the service not being reachable, and
            // the transport error message is appended.
            if (response.Server == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید\n" + response.ErrorMessage);
                return;
            }

            // On a successful status a non-empty body is parsed as
            // MoaddianRestAPIReturnMessageDATA and only its message is shown, while an empty body
            // is reported as the service missing. A failed status shows the status description.
            if (response.IsSuccessful)
            {
                if (response.Content != "")
                {
                    var JsonResult = Newtonsoft.Json.JsonConvert.DeserializeObject<MoaddianRestAPIReturnMessageDATA>(response.Content);
                    XtraMessageBox.Show(this, JsonResult.message);
                    return;
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید\n" + response.ErrorMessage);
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nدریافت اطلاعات ناموفق بود\nStatusDescription=" + response.StatusDescription);
            }
        }

        private void simpleButton__PublicPrivateKeyFilePathReal_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current key folder, or at the application's startup folder
            // when none is set yet.
            if (Convert.ToString(textEdit_PublicPrivateKeyFilePathReal.EditValue) == "")
                xtraFolderBrowserDialog1.SelectedPath = Application.StartupPath;
            else
                xtraFolderBrowserDialog1.SelectedPath = Convert.ToString(textEdit_PublicPrivateKeyFilePathReal.EditValue);
            xtraFolderBrowserDialog1.Description = "انتخاب مسیر فایل کلید عمومی و خصوصی کارپوشه واقعی ";
            xtraFolderBrowserDialog1.ShowNewFolderButton = true;
            // Only OK changes the path; the text box and the stored PublicPrivateKeyFilePathReal
            // are updated together.
            if (xtraFolderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PublicPrivateKeyFilePathReal.EditValue = xtraFolderBrowserDialog1.SelectedPath;
                m_SoftwareSettingDA.UpdateString("PublicPrivateKeyFilePathReal", Convert.ToString(textEdit_PublicPrivateKeyFilePathReal.EditValue));
            }
        }

        private void simpleButton_PrivateKeyFileNameReal_Click(object sender, EventArgs e)
        {
            // Picking a key file needs both a stored service address and a stored key folder;
            // either missing stops here with a prompt.
            if (m_SoftwareSettingDA.GetStringByName("TaxServiceAdress") == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا آدرس سرویس را وارد نمایید");
                return;
            }
            if (m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathReal") == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا مسیر فایل را وارد نمایید");
                return;
            }
            if (Convert.ToString(textEdit_PublicPrivateKeyFilePathReal.EditValue) == "")
                xtraOpenFileDialog1.InitialDirectory = Application.StartupPath;
            else
                xtraOpenFileDialog1.InitialDirectory = Convert.ToString(textEdit_PublicPrivateKeyFilePathReal.EditValue);
            // Only one existing .txt file can be chosen; clearing FileName drops the previous pick
            // from the shared dialog.
            xtraOpenFileDialog1.Filter = "Key Files(*.txt)|*.txt";
            xtraOpenFileDialog1.FileName = "";
            xtraOpenFileDialog1.CheckFileExists = true;
            xtraOpenFileDialog1.ValidateNames = true;
            xtraOpenFileDialog1.RestoreDirectory = true;
            xtraOpenFileDialog1.Multiselect = false;
            if (xtraOpenFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // The file name is persisted before the file is read, so if ReadAllText throws,
                // the new name is stored while the memo keeps the old key text. Setting the memo
                // raises its EditValueChanged, which stores the whole file text under
                // TAXPrivateKeyFileValueReal.
                textEdit_PrivateKeyFileNameReal.EditValue = xtraOpenFileDialog1.FileName;
                m_SoftwareSettingDA.UpdateString("PrivateKeyFileNameReal", Convert.ToString(textEdit_PrivateKeyFileNameReal.EditValue));
                memoEdit_PrivateKeyReal.EditValue = System.IO.File.ReadAllText(xtraOpenFileDialog1.FileName);
            }
        }
        #endregion

        #region کارپوشه آزمایشی
        private void simpleButton_PubicPrivateMakerTest_Click(object sender, EventArgs e)
        {
            // Same flow as the real-workspace button, but it checks PublicPrivateKeyFilePathTest
            // and calls the test variant.
            var TaxServiceAdress = m_SoftwareSettingDA.GetStringByName("TaxServiceAdress");

            if (TaxServiceAdress == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا آدرس سرویس را وارد نمایید");
                return;
            }
            if (m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathTest") == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا مسیر فایل را وارد نمایید");
                return;
            }
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از ایجاد فایلهای کلید عمومی و کلید خصوصی کارپوشه آزمایشی در مسیر ذکر شده ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    CAllAPI_PubicPrivateMaker_Test(TaxServiceAdress);
                }
                catch (System.Net.WebException ex)
                {
                    if (ex.Status == System.Net.WebExceptionStatus.ProtocolError)
                    {
                        XtraMessageBox.Show(string.Format("Status Code : {0}", ((System.Net.HttpWebResponse)ex.Response).StatusCode)
                        + string.Format("Status Description : {0}", ((System.Net.HttpWebResponse)ex.Response).StatusDescription));
                    }

                    if (ex.Message.IndexOf("404") > 0)
                    {
                        XtraMessageBox.Show("کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید\n\n" + ex.Message);
                    }
                    else
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }

        public void CAllAPI_PubicPrivateMaker_Test(string TaxServiceAdress)
        {
            // SendToTaxType 1 asks the service for the test workspace's keys; the endpoint and
            // database name match the real variant.
            var client = new RestSharp.RestClient(TaxServiceAdress + "/Tax/PubicPrivateMaker");
            client.Timeout = -1;
            var request = new RestSharp.RestRequest(RestSharp.Method.GET);
            request.AddParameter("TAXDbName", TAXDbName);
            request.AddParameter("SendToTaxType", 1);

            RestSharp.IRestResponse response = client.Execute(request);

            if (response == null)
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید");
                return;
            }

            // JsonResult is read only when Content is non-empty. On a failed status its code and
            // message are shown together when the body is JSON, else the status description.
            MoaddianRestAPIReturnMessageDATA JsonResult = null;
            try
            {
                // Parse failures are swallowed only for a failed status; on a successful status a
                // JsonException leaves this method, and the click handler catches only
                // WebException.
                JsonResult = Newtonsoft.Json.JsonConvert.DeserializeObject<MoaddianRestAPIReturnMessageDATA>(response.Content);
            }
            catch (Newtonsoft.Json.JsonException) when (!response.IsSuccessful)
            {
            }

            if (response.Content != "")
            {
                if (response.IsSuccessful)
                {
                    XtraMessageBox.Show(this, JsonResult.message);
                }
                else if (JsonResult != null)
                {
                    XtraMessageBox.Show(this, "code=" + JsonResult.code + "\nmessage=" + JsonResult.message);
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nدریافت اطلاعات ناموفق بود\nStatusDescription=" + response.StatusDescription);
                }
            }
            else
            {
                // An empty body is reported as the service not being installed, whatever the
                // status code, with the transport error message appended.
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید\n" + response.ErrorMessage);
            }
        }

        private void simpleButton__PublicPrivateKeyFilePathTest_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current test key folder, or at the startup folder when none
            // is set.
            if (Convert.ToString(textEdit_PublicPrivateKeyFilePathTest.EditValue) == "")
                xtraFolderBrowserDialog1.SelectedPath = Application.StartupPath;
            else
                xtraFolderBrowserDialog1.SelectedPath = Convert.ToString(textEdit_PublicPrivateKeyFilePathTest.EditValue);
            xtraFolderBrowserDialog1.Description = "انتخاب مسیر فایل کلید عمومی و خصوصی کارپوشه آزمایشی ";
            xtraFolderBrowserDialog1.ShowNewFolderButton = true;
            if (xtraFolderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PublicPrivateKeyFilePathTest.EditValue = xtraFolderBrowserDialog1.SelectedPath;
                // The text box and the stored PublicPrivateKeyFilePathTest change together, and
                // only after OK.
                m_SoftwareSettingDA.UpdateString("PublicPrivateKeyFilePathTest", Convert.ToString(textEdit_PublicPrivateKeyFilePathTest.EditValue));
            }
        }

        private void simpleButton_PrivateKeyFileNameTest_Click(object sender, EventArgs e)
        {
            // Same two guards as the real workspace, but they check the test key folder setting.
            if (m_SoftwareSettingDA.GetStringByName("TaxServiceAdress") == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا آدرس سرویس را وارد نمایید");
                return;
            }
            if (m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathTest") == "")
            {
                XtraMessageBox.Show("کاربر گرامی :\n\nلطفا مسیر فایل را وارد نمایید");
                return;
            }
            if (Convert.ToString(textEdit_PublicPrivateKeyFilePathTest.EditValue) == "")
                xtraOpenFileDialog1.InitialDirectory = Application.StartupPath;
            else
                xtraOpenFileDialog1.InitialDirectory = Convert.ToString(textEdit_PublicPrivateKeyFilePathTest.EditValue);
            xtraOpenFileDialog1.Filter = "Key Files(*.txt)|*.txt";
            xtraOpenFileDialog1.FileName = "";
            xtraOpenFileDialog1.CheckFileExists = true;
            xtraOpenFileDialog1.ValidateNames = true;
            xtraOpenFileDialog1.RestoreDirectory = true;
            xtraOpenFileDialog1.Multiselect = false;
            if (xtraOpenFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // The name is stored before the file is read. The memo assignment then persists
                // the file text under TAXPrivateKeyFileValueTest through its change handler.
                textEdit_PrivateKeyFileNameTest.EditValue = xtraOpenFileDialog1.FileName;
                m_SoftwareSettingDA.UpdateString("PrivateKeyFileNameTest", Convert.ToString(textEdit_PrivateKeyFileNameTest.EditValue));
                memoEdit_PrivateKeyTest.EditValue = System.IO.File.ReadAllText(xtraOpenFileDialog1.FileName);
            }
        }
        #endregion

        private void textEdit_ShenasehHafezeMaliatiReal_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every edit, so each keystroke rewrites the stored value; a null EditValue is
            // stored as an empty string through Convert.ToString.
            m_SoftwareSettingDA.UpdateString("ShenasehHafezeMaliatiReal", Convert.ToString(textEdit_ShenasehHafezeMaliatiReal.EditValue));
        }

        private void textEdit_ShenasehHafezeMaliatiTest_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateString("ShenasehHafezeMaliatiTest", Convert.ToString(textEdit_ShenasehHafezeMaliatiTest.EditValue));
        }

        private void textEdit_TaxServiceAdress_EditValueChanged(object sender, EventArgs e)
        {
            // Stored as TaxServiceAdress, the key that Load and the key-file buttons read, so a
            // typed address is used by the next request without any save step.
            m_SoftwareSettingDA.UpdateString("TaxServiceAdress", Convert.ToString(textEdit_TaxServiceAddress.EditValue));
        }

        private void memoEdit_PrivateKeyTest_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the full key text through UpdateBigString, which is kept apart from the short
            // string settings and read back in Load with GetBigStringByName.
            m_SoftwareSettingDA.UpdateBigString("TAXPrivateKeyFileValueTest", Convert.ToString(memoEdit_PrivateKeyTest.EditValue));
        }

        private void memoEdit_PrivateKeyReal_EditValueChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBigString("TAXPrivateKeyFileValueReal", Convert.ToString(memoEdit_PrivateKeyReal.EditValue));
        }

        private void spinEdit_ResponseFromTAXDelayBySecond_EditValueChanged(object sender, EventArgs e)
        {
            // The spin editor holds a decimal; Convert.ToInt32 rounds it, and the n0 mask keeps
            // the value whole.
            m_SoftwareSettingDA.UpdateId("ResponseFromTAXDelayBySecond", Convert.ToInt32(spinEdit_ResponseFromTAXDelayBySecond.EditValue));
        }
    }
}
