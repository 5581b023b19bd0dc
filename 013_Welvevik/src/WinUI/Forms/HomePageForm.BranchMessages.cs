/*
 * Gathers HomePageForm's handlers for branch messaging, the birthday SMS timer and the menu items
 * that open other forms. Two timers drive background work. The branch-message tick shows each
 * unread message addressed to this install's serial as a toast, using the message id as the toast
 * id. When the user dismisses a toast, the cancel handler uses that id to mark the row read and
 * copies the reply to the sending branch's database. The birthday tick checks a configured hour
 * and minute, then writes one archive row and one SMS queue row per customer returned. Most other
 * handlers create a list or settings form, sometimes after a permission check, and show any
 * exception in a message box.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.ToastNotifications;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.Salary;
using Welvevik.WinUI.List;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class HomePageForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {






        #region <<< Form Operation Event >>>



        /// <summary>
        /// Opens the branches list as an MDI child of whatever form is active at the moment of the
        /// click. Any exception from creating or showing it goes to a message box instead of
        /// propagating.
        /// </summary>
        private void navBarItem_Branches_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                BranchesList m_Branches = new BranchesList(false);
                m_Branches.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_Branches.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Re-queries all unread messages on every tick, so a message keeps reappearing until the
        /// user dismisses it and the cancel handler sets ReadDate.
        /// </summary>
        private void timer_BranchMessage_Tick(object sender, EventArgs e)
        {
            // Builds the filter by concatenating the reader serial into SQL, doubling single
            // quotes. A null serial becomes an empty string, so the query then matches rows with
            // an empty ReaderSerial.
            List<BranchMessageDTO> m_List = m_BranchMessageDA.FindDTOByDapper(" WHERE (ReaderSerial='" + (SplashForm._Serial ?? "").Replace("'", "''") + "') AND (ReadDate IS NULL) ");
            // Clears the manager's notification list before re-adding, so the list holds only this
            // tick's messages and ids are not duplicated from earlier ticks.
            toastNotificationsManager_BranchMessage.Notifications.Clear();
            for (int i = 0; i < m_List.Count; i++)
            {
                // Looks up the sender by branch serial. Messages from unknown branches or branches
                // whose IsActive is not true are skipped silently and stay unread.
                BranchesDATA m_BranchesDATA = m_BranchesDA.GetByBranchSerialByDapper(m_List[i].SenderSerial, true);
                if (m_BranchesDATA != null && m_BranchesDATA.IsActive == true)
                {
                    // Create a new notification
                    DevExpress.XtraBars.ToastNotifications.ToastNotification notification = new DevExpress.XtraBars.ToastNotifications.ToastNotification();
                    notification.Header = "شعبه " + m_BranchesDATA.BranchName + " ، کاربر : " + m_List[i].SenderUserName;
                    notification.Body = m_List[i].MessageBody;
                    notification.Body2 = m_List[i].MessageBody2;
                    notification.Template = DevExpress.XtraBars.ToastNotifications.ToastNotificationTemplate.Text04;
                    notification.Sound = DevExpress.XtraBars.ToastNotifications.ToastNotificationSound.SMS;
                    // The toast id carries BranchMessageId so the cancel handler can load the same
                    // row. That handler reads it back with Convert.ToInt64.
                    notification.ID = m_List[i].BranchMessageId;
                    toastNotificationsManager_BranchMessage.Notifications.Add(notification);
                    toastNotificationsManager_BranchMessage.ShowNotification(notification);



                }
            }



        }
        /// <summary>
        /// Left empty, so toast content is not changed after it is created.
        /// </summary>
        private void toastNotificationsManager_BranchMessage_UpdateToastContent(object sender, UpdateToastContentEventArgs e)
        {

        }
        /// <summary>
        /// Runs when the user dismisses a toast and treats that as reading the message. It marks
        /// the local row read, then writes the same row into the sender's database. A missing row
        /// does nothing.
        /// </summary>
        private void toastNotificationsManager_BranchMessage_UserCancelled(object sender, ToastNotificationEventArgs e)
        {

            BranchMessageDATA m_BranchMessageDATA = m_BranchMessageDA.GetByIdByDapper(Convert.ToInt64(e.NotificationID));
            if (m_BranchMessageDATA != null)
            {
                // Records who read the message. The same object is later sent to the sender
                // branch, so the reader name travels with the reply.
                m_BranchMessageDATA.ReaderUserName = CurrentUser_Data.UserName;
                string m_DateTime_Shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                // The current time is converted to Shamsi and back to Miladi, the same round trip
                // the birthday code uses for InsertDate. ReadDate therefore holds whatever value
                // ShamsiToMiladi returns for that string.
                m_BranchMessageDATA.ReadDate = m_CommonDA.ShamsiToMiladi(m_DateTime_Shamsi);
                // Keeps the first five characters of CurrentTimeLong, so that value must be at
                // least five characters long or Substring throws.
                m_BranchMessageDATA.ReadTime = m_CommonDA.CurrentTimeLong().Substring(0, 5);

                int m_LastVersionOfRow = 0;
                // UpdateByDapper reports a row version through the out parameter. Any nonzero
                // value is treated as another user having changed the row, and the reply to the
                // sender is not attempted.
                m_BranchMessageDA.UpdateByDapper(m_BranchMessageDATA, out m_LastVersionOfRow);
                if (m_LastVersionOfRow != 0)
                {
                    XtraMessageBox.Show(this, "پیام مورد نظر توسط کاربر دیگری تغییر داده شده است ");
                    return;
                }


                //پاسخ دادن به فرستنده - ثبت پیام در قسمت ارسال شده های 
                // ارسال پیام برای سرور شعبه
                try
                {
                    // Reloads the sender branch by its serial, with the same flag as in the timer.
                    // If the branch no longer exists, the local row stays marked read but nothing
                    // is sent.
                    BranchesDATA m_BranchesDATA = m_BranchesDA.GetByBranchSerialByDapper(m_BranchMessageDATA.SenderSerial, true);
                    if (m_BranchesDATA == null)
                    {
                        XtraMessageBox.Show(this, "شعبه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    // The remote connection string comes either from a tested connection built
                    // from the branch record or from a lookup by branch serial through an API,
                    // depending on the kit string. Either path may yield an empty string.
                    string m_remoteConnectionString = "";
                    if (SplashForm._Kit.IndexOf("MainServer") > 0)
                    {
                        string m_Message;
                        m_remoteConnectionString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(m_BranchesDATA, out m_Message);
                        if (m_remoteConnectionString == "")
                        {
                            // On the tested-connection path, an empty result shows the message
                            // returned by the test. The check below then stops the reply.
                            XtraMessageBox.Show(this, m_Message);
                        }
                    }
                    else
                    {
                        m_remoteConnectionString = m_BranchesDA.GetSerialConStringFromMarkazByAPI(m_BranchesDATA.BranchSerial);
                    }
                    // Covers both paths. An empty connection string ends the handler without
                    // touching the remote database or showing anything further on the API path.
                    if (m_remoteConnectionString == "")
                    {
                        return;
                    }

                    // A data-access object bound to the remote branch's database, separate from
                    // the local m_BranchMessageDA.
                    BranchMessageDA m_RemoteBranchMessageDA = new BranchMessageDA(m_remoteConnectionString);
                    // On the remote side, the row is addressed by the sender's own id, held
                    // locally in SenderBranchMessageId. The ids are swapped into place, and
                    // SenderBranchMessageId is zeroed for the remote copy. After this the
                    // in-memory object no longer carries the local id.
                    m_BranchMessageDATA.BranchMessageId = m_BranchMessageDATA.SenderBranchMessageId;
                    m_BranchMessageDATA.SenderBranchMessageId = 0;
                    m_RemoteBranchMessageDA.UpdateRemoteByDapper(m_BranchMessageDATA);
                }
                catch (Exception ex)
                {
                    // Failures while reaching the remote branch are reported without an owner
                    // window. The local read mark written above is kept.
                    XtraMessageBox.Show(ex.Message);
                }


            }




        }


        /// <summary>
        /// The ribbon button and the nav-bar link below open the same branch order list the same
        /// way.
        /// </summary>
        private void barButtonItem_BranchSefaresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                BranchSefareshList m_BranchSefareshList = new BranchSefareshList(false);
                m_BranchSefareshList.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_BranchSefareshList.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }
        private void navBarItem_BranchSefaresh_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                BranchSefareshList m_BranchSefareshList = new BranchSefareshList(false);
                m_BranchSefareshList.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_BranchSefareshList.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }



        /// <summary>
        /// Opens the second-monitor settings form as a modal dialog. Control returns only after it
        /// closes.
        /// </summary>
        private void barButtonItem_SecondMonitorSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SecondMonitorForm m_SecondMonitorForm = new SecondMonitorForm(true);
                m_SecondMonitorForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }


        /// <summary>
        /// The ribbon item and the nav-bar link both route through SarfaslTarkibiReport_Event, so
        /// the permission check lives in one place.
        /// </summary>
        private void SarfaslTarkibiReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            SarfaslTarkibiReport_Event();
        }
        private void SarfaslTarkibiReport_Event()
        {
            // Users who have neither the ColMoienTafzili flag nor supervisor rights are turned
            // away silently, with no message.
            if (CurrentUser_Data.ColMoienTafzili == false &&
                CurrentUser_Data.SuperVisor == false)
            {
                return;
            }


            try
            {
                SarfaslTarkibiReport_PreviewReport m_List = new SarfaslTarkibiReport_PreviewReport();
                m_List.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_List.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// Only supervisors can open the discount code list. Others get no feedback. The nav-bar
        /// link below repeats the same check and form.
        /// </summary>
        private void DiscountCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            try
            {
                DiscountCodeList m_DiscountCodeList = new DiscountCodeList(false, true);
                m_DiscountCodeList.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_DiscountCodeList.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void navBarItem_DiscountCode_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            try
            {
                DiscountCodeList m_DiscountCodeList = new DiscountCodeList(false, true);
                m_DiscountCodeList.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_DiscountCodeList.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_TransferAsnad_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Allows entry when the user is a supervisor or has the TransferAsnad flag. The
            // non-short-circuit & gives the same result as && here, because both operands are
            // plain bool comparisons.
            if(CurrentUser_Data.SuperVisor == false &
                CurrentUser_Data.TransferAsnad== false)
            {
                return;
            }
            try
            {
                TransferAsnadList m_TransferAsnadList = new TransferAsnadList();
                m_TransferAsnadList.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_TransferAsnadList.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void navBarItem_TransferAsnad_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (CurrentUser_Data.SuperVisor == false &
                CurrentUser_Data.TransferAsnad== false)
            {
                return;
            }

            try
            {
                TransferAsnadList m_TransferAsnadList = new TransferAsnadList();
                m_TransferAsnadList.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_TransferAsnadList.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }


        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Calls testAPI with a fixed host and discards the returned body.
        /// </summary>
        private void CalltestAPI()
        {
            string iPAddress = "192.168.1.75";

            testAPI(iPAddress);
        }
        /// <summary>
        /// Sends a GET to the user endpoint on port 5015 of the given host, with UserId 1 as a
        /// parameter and a custom token header. It returns the raw response body whatever the
        /// status.
        /// </summary>
        public string testAPI(string ip)
        {
            var client = new RestClient("http://" + ip + ":5015/User/GetUserByUserIdAsync");
            // In RestSharp, a timeout of -1 removes the client-side limit, so Execute blocks the
            // calling thread until the server answers or the connection fails.
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("x-token-header", "YOUR_API_TOKEN");
            request.AddParameter("UserId", 1);
            IRestResponse response = client.Execute(request);
            // The body is parsed as a UserDATA on success and as a RestAPIMessageDATA otherwise.
            // The parsed objects are not used, and the return value is the raw content in both
            // cases.
            if (response.IsSuccessful == true)
            {
                UserDATA m_UserDATA = JsonConvert.DeserializeObject<UserDATA>(response.Content);

            }
            else
            {


                RestAPIMessageDATA m_RestAPIMessageDATA = JsonConvert.DeserializeObject<RestAPIMessageDATA>(response.Content);

            }

            return response.Content;
        }
        /// <summary>
        /// Opens the third-monitor settings form modally, passing true just as the second-monitor
        /// handler does.
        /// </summary>
        private void barButtonItem_ThirdUpMonitorSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ThirdUpMonitorSettingForm m_ThirdUpMonitorSettingForm = new ThirdUpMonitorSettingForm(true);
                m_ThirdUpMonitorSettingForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        private void DibalScale_ItemClick(object sender, ItemClickEventArgs e)
        {
            DibalScale_Event();
        }

        private void navBarItem_DibalScale_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            DibalScale_Event();
        }

        /// <summary>
        /// Shared by the ribbon item, the nav-bar link and the first-period Dibal button. The scale
        /// list opens only when the UseDibaService setting is true. Otherwise the user is told the
        /// option must be enabled first.
        /// </summary>
        private void DibalScale_Event()
        {
            if (m_SoftwareSettingDA.GetBoolByName("UseDibaService") == false)
            {
                XtraMessageBox.Show("کاربر گرامی : \n\nدر تنظیمات نرم افزار - ترازوی دیجیتال گزینه استفاده از سرویس دیباسرویس انتخاب نشده است \nاین گزینه برای سرویس دیبا بعد از راه اندازی دیتابیس و سرویس مورد نظر ، فعال می شود");
                return;
            }
            try
            {
                Form m_List = new DibalScaleList(false);
                m_List.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_List.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        private void Machin_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Form m_List = new MachinList(false);
                m_List.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_List.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }


        /// <summary>
        /// Runs on its own timer and sends birthday messages only when the current hour and minute
        /// equal the configured time. It does nothing while the setting is empty.
        /// </summary>
        private void timer_CustomerBirthdayMessage_Tick(object sender, EventArgs e)
        {
            // باید ساعت ارسال پیام زادروز مشخص باشد
            int m_HourTimeOfSendBirthdayMessage = 0;
            int m_MinuteTimeOfSendBirthdayMessage = 0;

            // Stored in a form field rather than a local, so the last value read stays visible to
            // the rest of the form.
            TimeOfSendBirthdayMessage = m_SoftwareSettingDA.GetStringByName("TimeOfSendBirthdayMessage");
            if (TimeOfSendBirthdayMessage != "")
            {
                // The setting is expected as "hour:minute", for example "9:30", which gives 9 and
                // 30. A value without a colon makes index 1 throw, and a non-numeric part makes
                // Convert.ToInt32 throw. No handler here catches these.
                string[] m_TimeOfSendBirthdayMessage_Array = TimeOfSendBirthdayMessage.Split(':');
                m_HourTimeOfSendBirthdayMessage = Convert.ToInt32(m_TimeOfSendBirthdayMessage_Array[0]);
                m_MinuteTimeOfSendBirthdayMessage = Convert.ToInt32(m_TimeOfSendBirthdayMessage_Array[1]);


                DateTime now = DateTime.Now;
                int m_CurrentHour = now.Hour;
                int m_CurrentMinute = now.Minute;
                // Both parts must match exactly. With a setting of 9:30, a tick at 9:29 or 9:31
                // sends nothing, so the timer interval must put at least one tick inside that
                // minute.
                bool m_IsTimeToSend = m_HourTimeOfSendBirthdayMessage == m_CurrentHour && m_MinuteTimeOfSendBirthdayMessage == m_CurrentMinute;

                if (m_IsTimeToSend == true)
                {
                    List<CustomerBirthdayMessageDTO> m_CustomerBirthdayMessageDTOList = m_CustomerDA.CustomerListOfBirthdayMessage();
                    // No customers means no template lookup and no queue rows for this tick.
                    if (m_CustomerBirthdayMessageDTOList.Count == 0)
                    {
                        return;
                    }
                    // Loads the message template stored under the key BirthdayMessage. Its SMSBody
                    // is modified in place below.
                    SMSPooyaDATA m_SMSPooyaDATA = m_SMSPooyaDA.GetBySMSPooyaKey("BirthdayMessage");


                    // Kits without SmsFileLink drop the [FileLink] placeholder. Otherwise it is
                    // filled from the FileLinkOfBirthday setting.
                    if (SplashForm._Kit.IndexOf("SmsFileLink") < 0)
                    {
                        m_SMSPooyaDATA.SMSBody = m_SMSPooyaDATA.SMSBody.Replace("[FileLink]", "");
                    }
                    else
                    {
                        string m_FileLinkOfBirthday = m_SoftwareSettingDA.GetBigStringByName("FileLinkOfBirthday");
                        m_SMSPooyaDATA.SMSBody = m_SMSPooyaDATA.SMSBody.Replace("[FileLink]", m_FileLinkOfBirthday);
                    }

                    string m_SmsBody;
                    m_SmsBody = m_SMSPooyaDATA.SMSBody;

                    string m_currentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    string m_CurrentTime = m_CommonDA.CurrentTimeLong();
                    // Date and time placeholders are filled once for the whole batch, so every
                    // customer in one run gets the same stamp.
                    m_SmsBody = m_SmsBody.Replace("[CurrentDate]", m_currentDate).Replace("[CurrentTime]", m_CurrentTime);

                    int m_CurrentShamsiYear;
                    // Takes the first four characters of the Shamsi date as the year. This relies
                    // on MiladiToShamsi putting a four-digit year first. The year is stored with
                    // each archive row.
                    m_CurrentShamsiYear = Convert.ToInt32(m_currentDate.Substring(0, 4));

                    for (int i = 0; i < m_CustomerBirthdayMessageDTOList.Count; i++)
                    {

                        // [FullName] is replaced per customer on a copy, leaving the shared body
                        // reusable for the next iteration.
                        string m_CustomerSmsBody = m_SmsBody.Replace("[FullName]", m_CustomerBirthdayMessageDTOList[i].FullName);

                        ArshiveSentCustomerBirthdayMessageDATA m_ArshiveSentCustomerBirthdayMessageDATA = new ArshiveSentCustomerBirthdayMessageDATA();
                        m_ArshiveSentCustomerBirthdayMessageDATA.CustomerId = m_CustomerBirthdayMessageDTOList[i].CustomerId;
                        // The archive and the SMS queue both use the customer's OfficeMobile as
                        // the recipient number.
                        m_ArshiveSentCustomerBirthdayMessageDATA.Mobile = m_CustomerBirthdayMessageDTOList[i].OfficeMobile;
                        m_ArshiveSentCustomerBirthdayMessageDATA.ShamsiYearOfSendingBirthdayMessage = m_CurrentShamsiYear;
                        m_ArshiveSentCustomerBirthdayMessageDATA.SmsBody = m_CustomerSmsBody;
                        m_ArshiveSentCustomerBirthdayMessageDATA.BirthDay = m_CustomerBirthdayMessageDTOList[i].BirthDay;
                        m_ArshiveSentCustomerBirthdayMessageDATA.SendingMessageTime = m_CommonDA.CurrentTimeLong();
                        m_ArshiveSentCustomerBirthdayMessageDATA.UserId = CurrentUser_Data.UserId;


                        SMSCenterDATA m_SMSCenterDATA = new MODEL.DATA.SMSCenterDATA();
                        m_SMSCenterDATA.UserId = CurrentUser_Data.UserId;
                        m_SMSCenterDATA.Number = m_CustomerBirthdayMessageDTOList[i].OfficeMobile;
                        m_SMSCenterDATA.Message = m_CustomerSmsBody;
                        // The queue row is created as not yet sent. Sending is left to whatever
                        // processes SMSCenter rows with SendSMS false.
                        m_SMSCenterDATA.SendSMS = false;
                        string m_DateTime_Shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        m_SMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(m_DateTime_Shamsi);
                        m_SMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();

                        m_SMSCenterDATA.CustomerId = m_CustomerBirthdayMessageDTOList[i].CustomerId;
                        // Each customer's archive record and SMS queue record are passed to a
                        // single insert call. A failure for one customer throws out of the loop,
                        // and later customers are not processed in that tick.
                        m_ArshiveSentCustomerBirthdayMessageDA.InsertByDapper(m_ArshiveSentCustomerBirthdayMessageDATA, m_SMSCenterDATA);
                    }
                }


            }

        }



        private void barButtonItem_SalaryList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SalaryList m_SalaryList = new SalaryList(false);
                m_SalaryList.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_SalaryList.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the salary benefits settings as a modal dialog without an MDI parent, unlike the
        /// salary list above.
        /// </summary>
        private void barButtonItem_SalaryMazayaGhanoniSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SalaryMazayaGhanoniSettingForm m_SalaryMazayaGhanoniSettingForm = new SalaryMazayaGhanoniSettingForm();
                m_SalaryMazayaGhanoniSettingForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void RFID_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                RFIDList m_RFIDList = new RFIDList(false);
                m_RFIDList.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_RFIDList.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_ProductSubGroupReorderPoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProductSubGroupReorderPointList m_ProductSubGroupReorderPointList = new ProductSubGroupReorderPointList(false);
                // Form.ActiveForm is the same static property the other handlers reach through the
                // fully qualified name.
                m_ProductSubGroupReorderPointList.MdiParent = Form.ActiveForm;
                m_ProductSubGroupReorderPointList.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }


        private void barButtonItem_InvoiceItemHavalehIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                InvoiceItemHavalehInList m_InvoiceItemHavalehInList = new InvoiceItemHavalehInList(false);
                m_InvoiceItemHavalehInList.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_InvoiceItemHavalehInList.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_InvoiceItemHavalehOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                InvoiceItemHavalehOutList m_InvoiceItemHavalehOutList = new InvoiceItemHavalehOutList(false);
                m_InvoiceItemHavalehOutList.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_InvoiceItemHavalehOutList.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_InvoiceItemHavalehAmaniListi_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                InvoiceItemHavalehAmaniListiList m_InvoiceItemHavalehAmaniListiList = new InvoiceItemHavalehAmaniListiList(false);
                m_InvoiceItemHavalehAmaniListiList.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_InvoiceItemHavalehAmaniListiList.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void alertControl_Message_ButtonClick(object sender, AlertButtonClickEventArgs e)
        {

        }

        /// <summary>
        /// The report preview opens modally from both the ribbon item and the nav-bar link below,
        /// rather than as an MDI child.
        /// </summary>
        private void barButtonItem_UserForooshGroupedByProductAgeGroupName_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                UserForooshGroupedByProductAgeGroupName_PreviewReport m_Report = new UserForooshGroupedByProductAgeGroupName_PreviewReport();
                m_Report.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        private void navBarItem_UserForooshGroupedByProductAgeGroupName_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                UserForooshGroupedByProductAgeGroupName_PreviewReport m_Report = new UserForooshGroupedByProductAgeGroupName_PreviewReport();
                m_Report.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }
        /// <summary>
        /// RadinScaleClicked is called here but not defined in this document.
        /// </summary>
        private void barButtonItem_RadinScaleFirstdoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RadinScaleClicked();
        }
        /// <summary>
        /// The first-period Dibal button goes through the same UseDibaService check as the main
        /// Dibal items.
        /// </summary>
        private void barButtonItem_DibalScaleFirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            DibalScale_Event();
        }
        private void navBarItem_SarfaslTarkibiReport_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SarfaslTarkibiReport_Event();
        }

        private void barButtonItem_SolriVel_ItemClick(object sender, ItemClickEventArgs e)
        {
            SolriVelEvent();
        }
        /// <summary>
        /// Shared by the ribbon item and the nav-bar link. It opens the list as an MDI child of the
        /// active form.
        /// </summary>
        private void SolriVelEvent()
        {
            try
            {
                Form m_List = new SolriVelList(false);
                m_List.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_List.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void navBarItem_SolriVel_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            SolriVelEvent();
        }

        private void barButtonItem_CashBackSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The settings form receives the form's mySerial value and opens as an MDI child
                // instead of a dialog.
                CashBackSettingForm m_Form = new CashBackSettingForm(mySerial);
                m_Form.MdiParent = System.Windows.Forms.Form.ActiveForm;
                m_Form.Show();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion


        #region >>>> My Code <<<<<

        /// <summary>
        /// Disposes the designer's component container, which holds the non-control components such
        /// as the timers, when disposing from managed code. It then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
