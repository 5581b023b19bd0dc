using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using RestSharp;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI
{
    /// <summary>
    /// The invoice forms' text messages to a customer: each message is queued as an SMSCenter row
    /// (SendSMS false) that the sending service picks up, with copies to the staff numbers when
    /// this computer and the customer both ask for them.
    /// </summary>
    public static class CustomerSmsQueue
    {
        /// <summary>
        /// False, after telling the user why, when the customer has no mobile number, sending is
        /// off in the software settings, or no sender number is set.
        /// </summary>
        public static bool CanSend(IWin32Window owner, CustomerData customer)
        {
            if (string.IsNullOrEmpty(customer.OfficeMobile))
            {
                XtraMessageBox.Show(owner, " برای طرف حساب   " + customer.FirstName + " " + customer.LastName + " شماره موبایلی ثبت نشده است ", "اخطار  ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
            if (!softwareSettingDA.GetBoolByName("SendSMS"))
            {
                XtraMessageBox.Show(owner, "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (softwareSettingDA.GetStringByName("ShomarehFerestandeh") == "")
            {
                XtraMessageBox.Show(owner, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .", "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The customer's balance as the messages state it: the amount and unit followed by
        /// بدهکار (owes) or بستانکار (in credit, the absolute amount), or صفر when it is zero.
        /// </summary>
        public static string Balance(int customerId)
        {
            decimal mandeh = new CustomerDA().RetMandehHesab(customerId);
            if (mandeh == 0)
                return "صفر";
            string unit = new InvoicePrintSettingDA().GetStringLowByName("UnitMali");
            return string.Format("{0:N0}", Math.Abs(mandeh)) + " " + unit + (mandeh > 0 ? " بدهکار" : " بستانکار");
        }

        /// <summary>
        /// Queues a written text: the balance sentence is added when asked, then the sender's name
        /// from the settings.
        /// </summary>
        public static void SendText(IWin32Window owner, CustomerData customer, string text, bool withBalance)
        {
            if (!CanSend(owner, customer))
                return;
            if (withBalance)
            {
                string balance = Balance(customer.CustomerId);
                text += balance == "صفر" ? " مانده حساب شما صفر می باشد . " : "اکنون شما مبلغ " + balance + " می باشید . ";
            }
            Queue(owner, customer, text + "\n" + new SoftwareSettingDA().GetStringByName("MyName"));
        }

        /// <summary>
        /// Shows a filled template for the user to confirm or edit (cancel sends nothing). When a
        /// file name is given and the template has [FileLink], the document's PDF is uploaded
        /// under that name first; a failed upload is only reported, the message still goes.
        /// </summary>
        public static async void ConfirmAndSend(Form owner, AlertControl alert, CustomerData customer, SMSPooyaDATA template, string text, string fileHost, string fileName, Func<byte[]> pdf)
        {
            SmsPooyaBodyConfirmationForm confirmationForm = new SmsPooyaBodyConfirmationForm(text);
            if (confirmationForm.ShowDialog() == DialogResult.Cancel)
                return;
            text = confirmationForm.FinalSmsBody;
            if (fileName != "" && template.SMSBody.IndexOf("[FileLink]") >= 0)
            {
                var client = new RestClient("http://" + fileHost + ":8088" + "/Home/SaveSmsFileLink");
                client.Timeout = -1;
                var request = new RestRequest(Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddJsonBody(JsonConvert.SerializeObject(new myFileDATA { mySerial = HomePageForm.mySerial, myFileName = fileName, MyFileContent = Convert.ToBase64String(pdf()) }));
                IRestResponse response = await client.ExecuteAsync(request);
                if (response.IsSuccessful)
                    alert.Show(owner, new AlertInfo("آپلود موفق فایل ", "فایل گزارش با موفقیت آپلود شد"));
                else
                    alert.Show(owner, new AlertInfo("آپلود ناموفق فایل ", "فایل گزارش با شکست مواجهه شد\n" + response.ErrorMessage));
            }
            Queue(owner, customer, text);
        }

        /// <summary>
        /// The link a template's [FileLink] stands for: the file under this serial's folder on the
        /// file host.
        /// </summary>
        public static string FileLink(string fileHost, string fileName)
        {
            return "http://" + fileHost + "/" + HomePageForm.mySerial + "/" + fileName;
        }

        /// <summary>
        /// Inserts the customer's row; the staff copies carry the user and customer names too.
        /// </summary>
        public static void Queue(IWin32Window owner, CustomerData customer, string text)
        {
            try
            {
                SMSCenterDA smsCenterDA = new SMSCenterDA();
                smsCenterDA.Insert(NewRow(customer, customer.OfficeMobile, text));
                if (new MyPcDefaultDA().GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi") && customer.SmsToMobileJanebi)
                {
                    text = text + " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، " + "طرف حساب :" + customer.FirstName + " " + customer.LastName;
                    foreach (MobileNumberDTO staff in new MobileNumberDA().FindDTO(""))
                        smsCenterDA.Insert(NewRow(customer, staff.MobileNumber, text));
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(owner, exp.Message);
            }
        }

        private static SMSCenterDATA NewRow(CustomerData customer, string number, string text)
        {
            CommonDA commonDA = new CommonDA();
            return new SMSCenterDATA
            {
                UserId = HomePageForm.CurrentUser_Data.UserId,
                Number = number,
                Message = text,
                SendSMS = false,
                InsertDate = commonDA.ShamsiToMiladi(commonDA.MiladiToShamsi(DateTime.Now)),
                InsertTime = commonDA.CurrentTimeLong(),
                CustomerId = customer.CustomerId
            };
        }
    }
}
