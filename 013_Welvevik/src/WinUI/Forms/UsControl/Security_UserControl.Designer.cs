using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class Security_UserControl : myBaseUserControl
    {
        private void checkEdit_ShowSpeedInvoiceIdMovaghat_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.ShowSpeedInvoiceIdMovaghat = checkEdit_ShowSpeedInvoiceIdMovaghat.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceIdMovaghat", Security_Data.ShowSpeedInvoiceIdMovaghat);
        }

        private void checkEdit_DontShowAveLastPrice_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.DontShowAveLastPrice = checkEdit_DontShowAveLastPrice.Checked;
            m_SoftwareSettingDA.UpdateBool("DontShowAveLastPrice", Security_Data.DontShowAveLastPrice);
        }

        private void checkEdit_UserMianiCanTaeedSandogh_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.UserMianiCanTaeedSandogh = checkEdit_UserMianiCanTaeedSandogh.Checked;
            m_SoftwareSettingDA.UpdateBool("UserMianiCanTaeedSandogh", Security_Data.UserMianiCanTaeedSandogh);
        }

        private void checkEdit_ProductSabtWithOwnSarfasl_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("ProductSabtWithOwnSarfasl", checkEdit_ProductSabtWithOwnSarfasl.Checked);
        }

        private void checkEdit_SetMamooliPriceForRoom_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.SetMamooliPriceForRoom = checkEdit_SetMamooliPriceForRoom.Checked;
            m_SoftwareSettingDA.UpdateBool("SetMamooliPriceForRoom", Security_Data.SetMamooliPriceForRoom);
        }

        private void lookUpEdit_SarfaslMortabetSharj_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_SarfaslMortabetSharj.EditValue == null)
                return;
            Security_Data.SarfaslIdForSharj = Convert.ToInt32(lookUpEdit_SarfaslMortabetSharj.EditValue);
            m_SoftwareSettingDA.UpdateId("SarfaslIdForSharj", Security_Data.SarfaslIdForSharj);
        }

        #region SMSSetting

        private void checkEdit_SendSMS_CheckedChanged(object sender, EventArgs e)
        {
            groupControl_MobileJanebi.Visible = checkEdit_SendSMS.Checked;
            Security_Data.SendSMS = checkEdit_SendSMS.Checked;
            m_SoftwareSettingDA.UpdateBool("SendSMS", Security_Data.SendSMS);

            if (checkEdit_SendSMS.Checked)
            {
                groupControl_SMSSetting.Visible = true;
                labelControl_SMSTankYou.Visible = true;
                memoEdit_SMSTankYou.Visible = true;
            }
            else
            {
                groupControl_SMSSetting.Visible = false;
                labelControl_SMSTankYou.Visible = false;
                memoEdit_SMSTankYou.Visible = false;
            }
        }

        private void textEdit_SMSWebsiteURL_TextChanged(object sender, EventArgs e)
        {
            Security_Data.SMSWebsiteURL = textEdit_SMSWebsiteURL.Text.Trim();
            m_SoftwareSettingDA.UpdateString("SMSWebsiteURL", Security_Data.SMSWebsiteURL);
        }


        private void textEdit_ShomarehFerestandeh_TextChanged(object sender, EventArgs e)
        {
            Security_Data.ShomarehFerestandeh = textEdit_ShomarehFerestandeh.Text.Trim();
            m_SoftwareSettingDA.UpdateString("ShomarehFerestandeh", Security_Data.ShomarehFerestandeh);
        }

        private void textEdit_RamsSite_TextChanged(object sender, EventArgs e)
        {
        }

        private void checkEdit_RamsSite_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_RamsSite.Checked)
                textEdit_RamsSite.Properties.PasswordChar = '\0';
            else
                textEdit_RamsSite.Properties.PasswordChar = Convert.ToChar("*");
        }

        private void simpleButton_MojodiSite_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \nآیا به اینترنت متصل هستید؟ \n", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.Yes)
            {
                switch (comboBoxEdit_SmsProvider.SelectedIndex)
                {
                    case 0:
                        if (Convert.ToString(textEdit_RamsSite.EditValue).Trim() != "")
                        {
                            textEdit_MojodiSite.Visible = false;
                            textEdit_MojodiSite.Update();
                            labelControl_WaitMojodi.Visible = true;
                            labelControl_WaitMojodi.Update();
                            decimal xMojodi = -1;
                            string xRamZSite =
                                EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("RamzSite"), "ENCRYPTION_KEY_PLACEHOLDER");
                            try
                            {
                                string xSMSWebsiteURL = m_SoftwareSettingDA.GetStringByName("SMSWebsiteURL");
                                if (xSMSWebsiteURL == "")
                                    xSMSWebsiteURL = "api.asiasms.ir";
                                xMojodi = GetCredit_ARMANKAVOSH(xSMSWebsiteURL, SplashForm._Serial, xRamZSite);
                                labelControl_WaitMojodi.Visible = false;
                                labelControl_WaitMojodi.Update();
                                textEdit_MojodiSite.Visible = true;
                                textEdit_MojodiSite.Update();
                                textEdit_MojodiSite.Text = m_CommonDA.FixedMyNumber(xMojodi.ToString()) + " پیامک ";

                            }
                            catch (Exception ex)
                            {
                                labelControl_WaitMojodi.Visible = false;
                                labelControl_WaitMojodi.Update();
                                textEdit_MojodiSite.Visible = true;
                                textEdit_MojodiSite.Update();
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                return;
                            }
                        }

                        break;
                    case 1:
                        getCreditFromFaraz();
                        break;
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "کاربر گرامی : \nابتدا از اتصال به اینترنت مطمئن گردید و \nو سپس سرویس پیامک را استارت نمایید", " ",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private async void getCreditFromFaraz()
        {
            string url = "https://edge.ippanel.com/v1/api";
            string ShomarehFerestandeh = Convert.ToString(textEdit_ShomarehFerestandeh.EditValue);
            if (string.IsNullOrEmpty(ShomarehFerestandeh))
                ShomarehFerestandeh = "983000505";
            string password = Convert.ToString(textEdit_IpPanelAPIKey.EditValue);
            Welvevik.FarazSmsPackage.SmsService smsService =
                new Welvevik.FarazSmsPackage.SmsService(url, ShomarehFerestandeh, password);
            try
            {
                textEdit_MojodiSite.Visible = false;
                textEdit_MojodiSite.Update();
                labelControl_WaitMojodi.Visible = true;
                labelControl_WaitMojodi.Update();
                Welvevik.FarazSmsPackage.SmsCreditResponse response = await smsService.GetCreditAsync();
                textEdit_MojodiSite.Visible = true;
                textEdit_MojodiSite.Update();
                labelControl_WaitMojodi.Visible = false;
                labelControl_WaitMojodi.Update();
                if (response.Meta.Status)
                {
                    Int64 xCredit = Convert.ToInt64(response.Data.Credit);
                    textEdit_MojodiSite.Text = m_CommonDA.FixedMyNumber(xCredit.ToString()) + " ریال ";
                }
                else
                {
                    textEdit_MojodiSite.Text = "-1";
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, response.Meta.Message);
                }
            }
            catch (Exception ex)
            {
                labelControl_WaitMojodi.Visible = false;
                textEdit_MojodiSite.Visible = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        public decimal GetCredit_ARMANKAVOSH(string ip, string username, string password)
        {
            System.Net.WebRequest requestObjPost =
                System.Net.WebRequest.Create(string.Format("http://{0}:8080/Messages/GetCredit", ip));
            requestObjPost.Method = "POST";
            requestObjPost.ContentType = "text/xml";
            byte[] byteArray = System.Text.UTF8Encoding.UTF8.GetBytes(username + ":" + password);
            requestObjPost.Headers.Add("authorization", "Basic " + Convert.ToBase64String(byteArray));
            System.IO.Stream dataStreamPost = requestObjPost.GetRequestStream();
            dataStreamPost.Close();
            System.Net.WebResponse response = requestObjPost.GetResponse();
            System.IO.Stream ReceiveStream = response.GetResponseStream();
            System.IO.StreamReader sr = new System.IO.StreamReader(ReceiveStream);
            string strGetResult = sr.ReadToEnd();
            sr.Close();
            ReceiveStream.Close();
            response.Close();
            ResponseMessage result = DeserializeXml(strGetResult);
            if (!result.IsSuccessful)
            {
                throw new Exception(string.Format(
                    "<div style='color:maroon'>StatusCode:{0}<br/>Message:{1}</div>", result.StatusCode,
                    result.Message));
            }

            return result.Credit;
        }
        

        public decimal GetCredit_FARAZSMS(string username, string password)
        {
            decimal xCredit = 0;
#pragma warning disable 618
            System.Net.WebRequest requestObjPost = System.Net.WebRequest.Create("http://ippanel.com/services.jspd");
            requestObjPost.Method = "POST";
            string data = "op=credit&uname=" + username + "&pass=" + password;
            var d = System.Text.Encoding.UTF8.GetBytes(data);
            requestObjPost.ContentType = "application/x-www-form-urlencoded";
            requestObjPost.ContentLength = d.Length;
            System.IO.Stream requestStream = requestObjPost.GetRequestStream();
            requestStream.Write(d, 0, d.Length);
            requestStream.Close();
            System.Net.WebResponse response = requestObjPost.GetResponse();
            string description = ((System.Net.HttpWebResponse) response).StatusDescription;
            requestStream = response.GetResponseStream();
            var streamReader = new System.IO.StreamReader(requestStream);
            var xResult = streamReader.ReadToEnd().Replace("[", "").Replace("]", "").Replace("\"", "").Replace("\\", "")
                .Split(',');
            streamReader.Close();
            requestStream.Close();
            response.Close();
            if (Convert.ToInt32(xResult[0]) == 0)
                xCredit = Convert.ToDecimal(xResult[1]);
            else
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد خطا: " + xResult[0] + "\nمتن خطا: " + xResult[1],
                    " ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
#pragma warning restore 618
            return Math.Round(xCredit);
        }

        public ResponseMessage DeserializeXml(string xmlResult)
        {
            System.Xml.Serialization.XmlSerializer xser =
                new System.Xml.Serialization.XmlSerializer(typeof(ResponseMessage));
            System.IO.StringReader reader = new System.IO.StringReader(xmlResult);
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings
            {
                DtdProcessing = System.Xml.DtdProcessing.Ignore,
                XmlResolver = null
            };
            using (System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(reader, settings))
            {
                return (ResponseMessage) xser.Deserialize(xmlReader);
            }
        }

        private void simpleButton_SMSList_Click(object sender, EventArgs e)
        {
            Welvevik.WinUI.List.SMSList q = new Welvevik.WinUI.List.SMSList();
            q.ShowDialog();
        }
        #endregion

        private void simpleButton_WelvevikSMSService_Click(object sender, EventArgs e)
        {
            if (simpleButton_WelvevikSMSService.Text.StartsWith("Stop"))
            {
                string Message = CommonDA.StopService(_MyServiceName, 1000);
                if (Message == "")
                {
                    string status = CommonDA.ServiceStatus(_MyServiceName, 1000);
                    if (status == "Running")
                    {
                        simpleButton_WelvevikSMSService.Text = "Stop Service";
                    }
                    else if (status == "Stopped")
                    {
                        simpleButton_WelvevikSMSService.Text = "Start Service";
                    }
                }
            }
            else if (simpleButton_WelvevikSMSService.Text.StartsWith("Start"))
            {
                string Message = CommonDA.StartService(_MyServiceName, 1000, true);
                if (Message == "")
                {
                    string status = CommonDA.ServiceStatus(_MyServiceName, 1000);
                    if (status == "Running")
                    {
                        simpleButton_WelvevikSMSService.Text = "Stop Service";
                    }
                    else if (status == "Stopped")
                    {
                        simpleButton_WelvevikSMSService.Text = "Start Service";
                    }
                }
            }
        }

        private void textEdit_Email_TextChanged(object sender, EventArgs e)
        {
            Security_Data.EmailName = textEdit_Email.Text.Trim();
            m_SoftwareSettingDA.UpdateString("EmailName", Security_Data.EmailName);
        }

        private void textEdit_EmailPassword_TextChanged(object sender, EventArgs e)
        {
            Security_Data.EmailPassword = EncryptionDA.Encrypt(textEdit_EmailPassword.Text.Trim(), "ENCRYPTION_KEY_PLACEHOLDER");
            m_SoftwareSettingDA.UpdateString("EmailPassword", Security_Data.EmailPassword);
        }

        private void checkEdit_ShowEmailPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_ShowEmailPassword.Checked)
                textEdit_EmailPassword.Properties.PasswordChar = '\0';
            else
                textEdit_EmailPassword.Properties.PasswordChar = Convert.ToChar("*");
        }

        private void checkEdit_SmsToMobileJanebi_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.SmsToMobileJanebi = checkEdit_SmsToMobileJanebi.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi", Security_Data.SmsToMobileJanebi);
        }

        private void checkEdit_AutoSMSTaeedToModiran_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.AutoSMSTaeedToModiran = checkEdit_AutoSMSTaeedToModiran.Checked;
            m_SoftwareSettingDA.UpdateBool("AutoSMSTaeedToModiran", Security_Data.AutoSMSTaeedToModiran);
        }

        private void checkEdit_SmsOfEnterAndExitFromWelvevik_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.SmsOfEnterAndExitFromWelvevik = checkEdit_SmsOfEnterAndExitFromWelvevik.Checked;
            m_SoftwareSettingDA.UpdateBool("SmsOfEnterAndExitFromWelvevik",
                Security_Data.SmsOfEnterAndExitFromWelvevik);
        }

        private void checkEdit_NotAlowForDelRow_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.NotAlowForDelRow = checkEdit_NotAlowForDelRow.Checked;
            m_SoftwareSettingDA.UpdateBool("NotAlowForDelRow", Security_Data.NotAlowForDelRow);
        }

        private void textEdit_SecurityForDelRow_TextChanged(object sender, EventArgs e)
        {
            Security_Data.SecurityForDelRow = EncryptionDA.Encrypt(textEdit_SecurityForDelRow.Text.Trim(), "ENCRYPTION_KEY_PLACEHOLDER");
            m_SoftwareSettingDA.UpdateString("SecurityForDelRow", Security_Data.SecurityForDelRow);
        }
        private void checkEdit_ShowSecurityForDelRow_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_ShowSecurityForDelRow.Checked)
                textEdit_SecurityForDelRow.Properties.PasswordChar = '\0';
            else
                textEdit_SecurityForDelRow.Properties.PasswordChar = Convert.ToChar("*");
        }

        private async void RefreshMobileJanebiGrid()
        {
            var xMobileJanebi = await System.Threading.Tasks.Task.Run(() => GetMobileJanebi());
            gridView_MobileJanebi.HideLoadingPanel();
            gridControl_MobileJanebi.DataSource = xMobileJanebi.ToArray();
            gridView_MobileJanebi.Columns["MobileNumberId"].Visible = false;
            gridView_MobileJanebi.Columns["CustomerName"].Visible = false;
            gridView_MobileJanebi.Columns["DateIn"].Visible = false;
            gridView_MobileJanebi.Columns["TimeIn"].Visible = false;
            gridView_MobileJanebi.Columns["MobileNumberId"].OptionsColumn.AllowShowHide = false;
            gridView_MobileJanebi.Columns["CustomerName"].OptionsColumn.AllowShowHide = false;
            gridView_MobileJanebi.Columns["DateIn"].OptionsColumn.AllowShowHide = false;
            gridView_MobileJanebi.Columns["TimeIn"].OptionsColumn.AllowShowHide = false;
            gridView_MobileJanebi.Columns["MobileNumberId"].OptionsFilter.AllowFilter = false;
            gridView_MobileJanebi.Columns["CustomerName"].OptionsFilter.AllowFilter = false;
            gridView_MobileJanebi.Columns["DateIn"].OptionsFilter.AllowFilter = false;
            gridView_MobileJanebi.Columns["TimeIn"].OptionsFilter.AllowFilter = false;
            gridView_MobileJanebi.Columns["MobileNumber"].Caption = "شماره موبایل";
            gridView_MobileJanebi.Columns["Description"].Caption = "شرح";
            for (int i = 0; i < gridView_MobileJanebi.Columns.Count; i++)
            {
                gridView_MobileJanebi.Columns[i].OptionsColumn.ReadOnly = true;
                gridView_MobileJanebi.Columns[i].AppearanceHeader.TextOptions.HAlignment =
                    DevExpress.Utils.HorzAlignment.Center;
            }

            try
            {
                gridControl_MobileJanebi.ForceInitialize();
                gridView_MobileJanebi.ViewCaption = "لیست شماره موبایلهای جانبی";
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private System.Collections.Generic.IList<Welvevik.MODEL.DTO.MobileNumberDTO> GetMobileJanebi()
        {
            return m_MobileNumberDA.FindDTO("");
        }

        private void groupControl_MobileJanebiList_CustomButtonClick(object sender,
            DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string xButtonName = e.Button.Properties.Caption;

            switch (xButtonName)
            {
                case "جدید":
                    MobileNumberForm xMobileNumber = new MobileNumberForm();
                    if (xMobileNumber.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        m_MobileNumberDA.Insert(xMobileNumber.myMobileNumber);
                    }

                    RefreshMobileJanebiGrid();
                    break;
                case "اصلاح":
                    if (gridView_MobileJanebi.RowCount > 0)
                    {
                        int xFocusedRowHandle = gridView_MobileJanebi.FocusedRowHandle;
                        if (xFocusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                            xFocusedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                            gridView_MobileJanebi.IsDataRow(xFocusedRowHandle))
                        {
                            int xMobileNumberId = Convert.ToInt32(
                                gridView_MobileJanebi.GetRowCellDisplayText(gridView_MobileJanebi.FocusedRowHandle,
                                    gridView_MobileJanebi.Columns["MobileNumberId"]));
                            var xMobileNumberData = m_MobileNumberDA.GetById(xMobileNumberId);
                            if (xMobileNumberData == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                    "شماره مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                RefreshMobileJanebiGrid();
                                break;
                            }

                            MobileNumberForm xMobileNumberForm = new MobileNumberForm(xMobileNumberData);
                            if (xMobileNumberForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                int xUpdatedRow = 0;
                                m_MobileNumberDA.Update(xMobileNumberForm.myMobileNumber, out xUpdatedRow);
                                if (xUpdatedRow != 0)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                        "شماره مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح شماره ، فرم مربوطه را مجددا باز نمایید"
                                        , "خطای شبکه ");
                                }

                                RefreshMobileJanebiGrid();
                            }
                        }
                    }

                    break;
                case "حذف":
                    if (gridView_MobileJanebi.RowCount > 0)
                    {
                        int xFocusedRowHandle = gridView_MobileJanebi.FocusedRowHandle;
                        if (xFocusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                            xFocusedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                            gridView_MobileJanebi.IsDataRow(xFocusedRowHandle))
                        {
                            int xMobileNumberId = Convert.ToInt32(
                                gridView_MobileJanebi.GetRowCellDisplayText(gridView_MobileJanebi.FocusedRowHandle,
                                    gridView_MobileJanebi.Columns["MobileNumberId"]));
                            var xMobileNumberData = m_MobileNumberDA.GetById(xMobileNumberId);
                            if (xMobileNumberData == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                    "شماره مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                RefreshMobileJanebiGrid();
                                break;
                            }

                            if (DevExpress.XtraEditors.XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                                DialogResult.OK)
                            {
                                if (m_MobileNumberDA.GetById(xMobileNumberId) == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                        "شماره مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    RefreshMobileJanebiGrid();
                                    break;
                                }

                                m_MobileNumberDA.Delete(xMobileNumberId);
                                RefreshMobileJanebiGrid();
                            }
                        }
                    }

                    break;
                case "پیش نمایش":
                    gridView_MobileJanebi.ShowRibbonPrintPreview();
                    break;
            }
        }

        private void checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik_Popup(object sender, EventArgs e)
        {
            var popupForm = (sender as DevExpress.XtraEditors.CheckedComboBoxEdit).GetPopupEditForm() as DevExpress.XtraEditors.Popup.CheckedPopupContainerForm;
            popupForm.OkButton.Click -= new EventHandler(OkButton_Click);
            popupForm.OkButton.Click += new EventHandler(OkButton_Click);
        }
        private void OkButton_Click(object sender, EventArgs e)
        {
            var checkedIndices = checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Properties.Items
                .Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
                .Where(item => item.CheckState == CheckState.Checked)
                .Select(item => (int)item.Value)
                .ToArray();
            m_SMSOfUsersDA.DeleteAll();
            for (int i = 0; i < checkedIndices.Length; i++)
            {
                Welvevik.MODEL.DATA.SMSOfUsersDATA xSMSOfUsersData = new Welvevik.MODEL.DATA.SMSOfUsersDATA();
                xSMSOfUsersData.UserId = checkedIndices[i];
                m_SMSOfUsersDA.Insert(xSMSOfUsersData);
            }
        }

        private void simpleButton_UserList_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("لطفا قبل از تعریف کاربر جدید / اصلاح / حذف و یا تعیین سطح دسترسی " + "\n" + "از نرم افزار خود کپی پشتیبان تهیه فرمائید "
            , "هشدار ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Welvevik.WinUI.List.UserList userListForm = new Welvevik.WinUI.List.UserList(false);
            userListForm.ShowDialog();
        }

        private void textEdit_RamsSite_EditValueChanged(object sender, EventArgs e)
        {
            Security_Data.RamzSite = EncryptionDA.Encrypt(Convert.ToString(textEdit_RamsSite.EditValue).Trim(), "ENCRYPTION_KEY_PLACEHOLDER");
            m_SoftwareSettingDA.UpdateString("RamzSite", Security_Data.RamzSite);
        }

        private void memoEdit_SMSTankYou_EditValueChanged(object sender, EventArgs e)
        {
            Security_Data.SMSTankYou = Convert.ToString(memoEdit_SMSTankYou.EditValue);
            m_SoftwareSettingDA.UpdateString("SMSTankYou", Security_Data.SMSTankYou);
        }

        private void comboBoxEdit_SmsProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxEdit_SmsProvider.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateString("SmsProviderName", "ARMANKAVOSH");
                    labelControl_SMSWebsiteURL.Visible = true;
                    textEdit_SMSWebsiteURL.Visible = true;
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateString("SmsProviderName", "FARAZSMS");
                    labelControl_SMSWebsiteURL.Visible = false;
                    textEdit_SMSWebsiteURL.Visible = false;
                    break;
            }
        }

        private void simpleButton_SiteToken_Click(object sender, EventArgs e)
        {
            string siteToken = EncryptionDA.Encrypt(SplashForm._Serial, "<site-token-key>").ToUpper();
            textEdit_SiteToken.EditValue = siteToken;
            m_SoftwareSettingDA.UpdateString("SiteToken", siteToken);
        }
    }
}
