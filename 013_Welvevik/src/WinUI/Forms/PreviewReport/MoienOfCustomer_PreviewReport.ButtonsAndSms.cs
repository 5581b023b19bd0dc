/*
 * Handles the buttons of the customer ledger preview form: it opens a result form or a report
 * designer chosen by the WithProduct and UseA4 check boxes, fills the customer lookup from a typed
 * code or a picker, and saves print defaults for each machine under its lowercased host name. It
 * also sends a templated SMS about the selected customer. That path loads an active template,
 * fills its tokens, and lets the user confirm the text. It then renders the ledger to PDF with the
 * same switches the preview uses, uploads the bytes as Base64 JSON, and stores message rows
 * through SMSCenterDA with SendSMS set to false. The customer lookup's EditValue is the shared
 * state that these actions read, and every action that needs a customer stops with a message while
 * it is null.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Welvevik.WinUI.List;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.StiUserReport;
using Newtonsoft.Json;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class MoienOfCustomer_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data-access objects are created with the form and shared by all the handlers in this
        /// part of the class.
        /// </summary>
        private CustomerDA m_CustomerDA = new CustomerDA();
        private SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        private CommonDA m_CommonDA = new CommonDA();
        /// <summary>
        /// Read once, when the form is constructed. bool.Parse throws on a missing or non-boolean
        /// value, so the viewInMdiParent key must exist in the app settings. When it is true, each
        /// form opened here is shown as a non-modal MDI child. Otherwise the form is shown as a
        /// dialog and disposed when it closes.
        /// </summary>
        private bool viewInMdiParent = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["viewInMdiParent"]);
        private MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        private StiUserReportDA m_StiUserReportDA = new StiUserReportDA();
        private InvoicePrintSettingDA m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
        private SMSPooyaDA m_SMSPooyaDA = new SMSPooyaDA();
        private MobileNumberDA m_MobileNumberDA = new MobileNumberDA();
        private SMSCenterDA m_SMSCenterDA = new SMSCenterDA();

        #region Check Controls
        /// <summary>
        /// All of these check boxes are passed, in a fixed order, to both result form constructors.
        /// WithProduct and UseA4 also choose which designer form or PDF design is used.
        /// </summary>
        private CheckEdit checkEdit_GroupByCustomer;
        private CheckEdit checkEdit_ShowSanadId;
        private CheckEdit checkEdit_InvoiceDescription;
        private CheckEdit checkEdit_ProgramSharh;
        private CheckEdit checkEdit_SharhBaTozihat;
        private CheckEdit checkEdit_ShowListCheck;
        private CheckEdit checkEdit_UseA4;
        private CheckEdit checkEdit_KholaseCheck;
        private CheckEdit checkEdit_ShowProductList;
        private CheckEdit checkEdit_WithInvoiceItemDescription;
        private CheckEdit checkEdit_ShowUOMName;
        private CheckEdit checkEdit_ShowProductCode;
        private CheckEdit checkEdit_WithProduct;
        #endregion

        /// <summary>
        /// The Vaseteh value is used only while checkEdit_Vaseteh is checked and this lookup has a
        /// value. In every other case 0 is passed.
        /// </summary>
        private LookUpEdit lookUpEdit_Vaseteh;
        private ButtonEdit textEdit_CustomerCode;
        /// <summary>
        /// ValueMember is CustomerId, so EditValue holds the selected customer's id. Every action
        /// reads it, and the code-entry and picker handlers set it.
        /// </summary>
        private LookUpEdit lookUpEdit_Customer;
        private CheckEdit checkEdit_Vaseteh;
        private DateEdit dateEdit_UpDate;
        private DateEdit dateEdit_Mabayn1;
        private DateEdit dateEdit_Mabayn2;
        /// <summary>
        /// The opening-balance switch below reads SelectedIndex. Index 1 uses dateEdit_UpDate, 2
        /// uses dateEdit_Mabayn1, 3 uses textEdit_SanadNumber1, and 0 computes no opening balance.
        /// </summary>
        private RadioGroup radioGroup_ReportType;
        private TextEdit textEdit_SanadNumber2;
        private TextEdit textEdit_SanadNumber1;
        private CheckEdit checkEdit_NoShowBedBes;
        private CheckEdit checkEdit_ManghoolZero;
        /// <summary>
        /// This is the embedded design, used whenever the machine has no saved design name or has
        /// the default one.
        /// </summary>
        private StiReport stiReport_MoienOfCustomer;
        private CheckEdit checkEdit_OtherMobile;
        private SimpleButton simpleButton_SendSMS;
        private AlertControl alertControl_Message;
        /// <summary>
        /// These keys hold the direct-print flag and printer name in the settings stored for each
        /// host. Both are written as soon as the user changes them.
        /// </summary>
        string myDirectPrintKey = "MoienOfCustomer_DirectPrint";
        string mydefaultPrinterName = "MoienOfCustomer_DefaultPrinterName";

        /// <summary>
        /// Shows the ledger in a result form. The form class is chosen only by WithProduct; UseA4
        /// is passed as an argument rather than used to pick a class. The dates and sanad numbers
        /// are passed as raw text, so parsing them is left to the result form.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }
            // EditValue holds the CustomerId, because that is the lookup's ValueMember.
            int theCustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            int IdVasateh = 0;
            if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
            {
                IdVasateh = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
            }
            if (checkEdit_WithProduct.Checked == false)
            {
                MoienOfCustomer_previewReportResultForm myForm = new MoienOfCustomer_previewReportResultForm(checkEdit_SharhBaTozihat.Checked, checkEdit_ProgramSharh.Checked,
                    checkEdit_InvoiceDescription.Checked, checkEdit_ShowSanadId.Checked, checkEdit_WithProduct.Checked, checkEdit_UseA4.Checked,
                    checkEdit_WithInvoiceItemDescription.Checked, checkEdit_ShowUOMName.Checked, checkEdit_ShowListCheck.Checked, checkEdit_KholaseCheck.Checked,
                    checkEdit_ShowProductList.Checked, checkEdit_ShowProductCode.Checked, theCustomerId, checkEdit_Vaseteh.Checked, IdVasateh, checkEdit_ManghoolZero.Checked,
                    checkEdit_NoShowBedBes.Checked, checkEdit_GroupByCustomer.Checked,
                    radioGroup_ReportType.SelectedIndex, dateEdit_UpDate.Text, dateEdit_Mabayn1.Text,
                    dateEdit_Mabayn2.Text, textEdit_SanadNumber1.Text, textEdit_SanadNumber2.Text);
                // In MDI mode the parent is the static Form.ActiveForm at click time, and the form
                // is not disposed here because it stays open after the handler returns. In dialog
                // mode the call blocks until the form closes, and the form is then disposed.
                if (viewInMdiParent)
                {
                    myForm.MdiParent = ActiveForm;
                    myForm.Show();
                }
                else
                {
                    myForm.ShowDialog();
                    myForm.Dispose();
                }
            }
            else
            {
                MoienOfCustomerUseA4_previewReportResultForm myForm = new MoienOfCustomerUseA4_previewReportResultForm(checkEdit_SharhBaTozihat.Checked, checkEdit_ProgramSharh.Checked,
                    checkEdit_InvoiceDescription.Checked, checkEdit_ShowSanadId.Checked, checkEdit_WithProduct.Checked, checkEdit_UseA4.Checked,
                    checkEdit_WithInvoiceItemDescription.Checked, checkEdit_ShowUOMName.Checked, checkEdit_ShowListCheck.Checked, checkEdit_KholaseCheck.Checked,
                    checkEdit_ShowProductList.Checked, checkEdit_ShowProductCode.Checked, theCustomerId, checkEdit_Vaseteh.Checked, IdVasateh, checkEdit_ManghoolZero.Checked,
                    checkEdit_NoShowBedBes.Checked, checkEdit_GroupByCustomer.Checked,
                    radioGroup_ReportType.SelectedIndex, dateEdit_UpDate.Text, dateEdit_Mabayn1.Text,
                    dateEdit_Mabayn2.Text, textEdit_SanadNumber1.Text, textEdit_SanadNumber2.Text);
                if (viewInMdiParent)
                {
                    myForm.MdiParent = ActiveForm;
                    myForm.Show();
                }
                else
                {
                    myForm.ShowDialog();
                    myForm.Dispose();
                }
            }
        }

        /// <summary>
        /// Opens one of three report designers. With WithProduct off it opens the plain one. With
        /// WithProduct on, it opens the A4 one when UseA4 is checked and the WithProduct one
        /// otherwise. Each designer gets a report key string matching its layout; the plain key is
        /// the same one the PDF path uses to look up saved designs.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            if (checkEdit_WithProduct.Checked == false)
            {
                MoienOfCustomer_stiUserReportForm myForm = new MoienOfCustomer_stiUserReportForm("MoienOfCustomer");
                if (viewInMdiParent)
                {
                    myForm.MdiParent = ActiveForm;
                    myForm.Show();
                }
                else
                {
                    myForm.ShowDialog();
                    myForm.Dispose();
                }
            }
            else
            {
                if (checkEdit_UseA4.Checked)
                {
                    MoienOfCustomerA4_stiUserReportForm myForm = new MoienOfCustomerA4_stiUserReportForm("MoienOfCustomerA4");
                    if (viewInMdiParent)
                    {
                        myForm.MdiParent = ActiveForm;
                        myForm.Show();
                    }
                    else
                    {
                        myForm.ShowDialog();
                        myForm.Dispose();
                    }
                }
                else
                {
                    MoienOfCustomerWithProduct_stiUserReportForm myForm = new MoienOfCustomerWithProduct_stiUserReportForm("MoienOfCustomerWithProduct");
                    if (viewInMdiParent)
                    {
                        myForm.MdiParent = ActiveForm;
                        myForm.Show();
                    }
                    else
                    {
                        myForm.ShowDialog();
                        myForm.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// The picker runs only while the lookup is enabled, so a customer that has been locked in
        /// cannot be changed this way.
        /// </summary>
        private void textEdit_CustomerCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (lookUpEdit_Customer.Enabled)
            {
                CustomerButtonClick("FullName", "");
            }
        }
        /// <summary>
        /// Both outcomes reload every active customer (IsActive=1) into the lookup, so changes made
        /// in the picker appear. On OK, the picked id is selected when the list is not empty and
        /// the id is positive; otherwise the lookup is cleared. On cancel, the first active
        /// customer is selected. For example, cancelling with active ids 7 and 12 selects 7, and an
        /// empty list clears the lookup.
        /// </summary>
        void CustomerButtonClick(string ColName, string myChar)
        {
            List<CustomerSimpleDTO> myDTOList;
            // The using statement covers the whole if/else, so the picker is disposed only after
            // its myCustomerData has been read.
            using (CustomersList theCustomersList = new CustomersList(true, ColName, myChar, false))
            if (theCustomersList.ShowDialog() == DialogResult.OK)
            {
                myDTOList = m_CustomerDA.FindAllCustomerByDapper(" WHERE  (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = myDTOList;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (myDTOList.Count > 0 && theCustomersList.myCustomerData.CustomerId > 0)
                {
                    lookUpEdit_Customer.EditValue = theCustomersList.myCustomerData.CustomerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
            else
            {
                myDTOList = m_CustomerDA.FindAllCustomerByDapper(" WHERE  (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = myDTOList;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (myDTOList.Count > 0)
                {
                    lookUpEdit_Customer.EditValue = myDTOList[0].CustomerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is written on every toggle, under the lowercased, trimmed host name, so
            // each machine keeps its own value.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // The chosen printer name is shown in the text box and also stored for this host,
                // under the same per-machine key scheme as the direct-print flag.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }
        /// <summary>
        /// Pressing Enter looks up the customer by the trimmed code. A blank code does nothing. An
        /// unknown code shows a message and leaves the lookup unchanged. A found code sets
        /// EditValue to that customer's id.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_CustomerCode.EditValue).Trim() == "")
                {
                    return;
                }
                else
                {
                    CustomerData customerData = m_CustomerDA.GetByCustomerCodeByDapper(Convert.ToString(textEdit_CustomerCode.EditValue).Trim());
                    if (customerData == null)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این کد یافت نشد");
                        return;
                    }
                    else
                    {
                        lookUpEdit_Customer.EditValue = customerData.CustomerId;
                    }
                }
            }
        }

        /// <summary>
        /// Sends the ledger SMS only when a template row exists under the key "MoienOfCustomer" and
        /// is active. The customer is reloaded from the database by id, so the mobile number and
        /// balance come from the stored record rather than the lookup's list.
        /// </summary>
        private void simpleButton_SendSMS_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }

            SMSPooyaDATA my_SMSPooya = m_SMSPooyaDA.GetBySMSPooyaKey("MoienOfCustomer");
            if (my_SMSPooya != null && my_SMSPooya.IsActive)
            {
                int CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                CustomerData myCustomer = m_CustomerDA.GetByIdByDapper(CustomerId);

                // This call returns to the click handler at its first await, so the button handler
                // finishes while the upload is still running.
                SendPooyaSMSToOneCustomer(myCustomer, my_SMSPooya);
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر قسمت تنظیمات مدیریتی - تنظیمات نرم افزار بخش پنل مدیریت پیامک ، \n سربرگ تنظیمات پیامک پویا برای معین طرف حساب هیچ متن پیامکی ثبت نشده است ");
            }
        }

        /// <summary>
        /// The checks run in this order: the customer's mobile is not empty, the SendSMS setting is
        /// on, and a sender number is set. Each failure shows a message and returns before anything
        /// is rendered, uploaded or stored.
        /// </summary>
        public async void SendPooyaSMSToOneCustomer(CustomerData theCustomer, SMSPooyaDATA my_SMSPooya)
        {
            // Only an empty string is tested here.
            if (theCustomer.OfficeMobile == "")
            {
                XtraMessageBox.Show(" برای طرف حساب   " + theCustomer.FullName + " شماره موبایلی ثبت نشده است ", "اخطار  ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == true)
            {
                if (m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh") == "")
                {
                    XtraMessageBox.Show("کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                else
                {
                    string FarsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    string FarsiTime = m_CommonDA.CurrentTimeLong();
                    // The invoice-related values stay empty, so any of these tokens in the
                    // template are replaced with nothing.
                    string FNaghd = "";
                    string FCart = "";
                    string FCheck = "";
                    string FNesieh = "";
                    string Takhfif = "";
                    string CustomerMandeh = "";
                    // The balance is queried only when the template uses the token, also when it
                    // stands at the very start of the body.
                    if (my_SMSPooya.SMSBody.IndexOf("[CustomerMandeh]") >= 0)
                    {
                        // A positive balance becomes the amount followed by UnitMali and one
                        // suffix word. A negative balance uses its absolute value and a different
                        // suffix word. Zero becomes a fixed word. For example, 1234567.6 formats
                        // with N0 as 1,234,568: rounded to a whole number and grouped by the
                        // current culture's separator.
                        decimal my_decimal = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);
                        if (my_decimal > 0)
                        {
                            CustomerMandeh = (string.Format("{0:N0}", my_decimal)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار";
                        }
                        else if (my_decimal < 0)
                        {
                            CustomerMandeh = (string.Format("{0:N0}", Math.Abs(my_decimal))) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار";
                        }
                        else
                        {
                            CustomerMandeh = "صفر";
                        }
                    }
                    string MyCurrentTime = m_CommonDA.CurrentTimeLong();
                    string MyFarsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    // The code assumes fixed positions: in the date string, year at characters
                    // 0-3, month at 5-6 and day at 8-9; in the time string, hour at 0-1, minute at
                    // 3-4 and second at 6-7. Together they give a 14-digit stamp, so two sends in
                    // the same second produce the same file name.
                    string myYear = MyFarsiDate.Substring(0, 4);
                    string MyMonth = MyFarsiDate.Substring(5, 2);
                    string MyDay = MyFarsiDate.Substring(8, 2);
                    string MyHour = MyCurrentTime.Substring(0, 2);
                    string MyMinute = MyCurrentTime.Substring(3, 2);
                    string MySecond = MyCurrentTime.Substring(6, 2);
                    string TimeMyString = MyHour + MyMinute + MySecond;
                    string YearMonthDayTimeString = myYear + MyMonth + MyDay + TimeMyString;
                    string FileLink = "";
                    string myfilename = "";
                    // The SmsFileLink check reads the text of SplashForm._Kit. Without it,
                    // [FileLink] is removed from the template object itself, so the template check
                    // further down fails and the method stops with a message before any row is
                    // stored. With it, the file name and link are built from the stamp and
                    // HomePageForm.mySerial.
                    if (SplashForm._Kit.IndexOf("SmsFileLink") < 0)
                    {
                        my_SMSPooya.SMSBody = my_SMSPooya.SMSBody.Replace("[FileLink]", "");
                    }
                    else
                    {
                        myfilename = "VelmeRiaMoienOfCustomer_" + YearMonthDayTimeString + ".pdf";
                        FileLink = "http://files.example/" + HomePageForm.mySerial + "/" + myfilename;
                    }

                    // Each Replace swaps every occurrence of its token. [TotalPrice] receives
                    // FNaghd, which is empty here.
                    string myText = my_SMSPooya.SMSBody
                               .Replace("[FullName]", theCustomer.FullName)
                               .Replace("[InvoiceNumber]", "")
                               .Replace("[TotalPrice]", FNaghd)
                               .Replace("[UserName]", HomePageForm.CurrentUser_Data.UserName)
                               .Replace("[CurrentDate]", FarsiDate)
                               .Replace("[CurrentTime]", FarsiTime)
                               .Replace("[FNaghd]", FNaghd)
                               .Replace("[FCart]", FCart)
                               .Replace("[FCheck]", FCheck)
                               .Replace("[FNesieh]", FNesieh)
                               .Replace("[Takhfif]", Takhfif)
                               .Replace("[CustomerMandeh]", CustomerMandeh)
                               .Replace("[FileLink]", FileLink);
                    // The using statement covers the whole if/else. Cancel stops with nothing
                    // rendered, uploaded or stored; OK continues with the text as edited in the
                    // dialog.
                    using (SmsPooyaBodyConfirmationForm myForm = new SmsPooyaBodyConfirmationForm(myText))
                    if (myForm.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        myText = myForm.FinalSmsBody;
                        byte[] ByteArrayOfReport = null;
                        // This test reads the template, not the confirmed text. The PDF is
                        // therefore built and uploaded even if the user deleted the link in the
                        // dialog.
                        if (my_SMSPooya.SMSBody.IndexOf("[FileLink]") >= 0)
                        {
                            // The button is disabled and relabelled, and Update repaints it at
                            // once, because the rendering below runs synchronously on the UI
                            // thread and would otherwise block painting until it ends.
                            simpleButton_SendSMS.Enabled = false;
                            simpleButton_SendSMS.Text = "لطفا منتظر بمانید";
                            simpleButton_SendSMS.Update();

                            // The design is chosen by the same WithProduct and UseA4 rules as in
                            // simpleButton_AdvancedForm_Click.
                            if (checkEdit_WithProduct.Checked == false)
                            {
                                ByteArrayOfReport = SaveMyMoienOfCustomerIndex0ReportToPdfFile(theCustomer, myfilename);
                            }
                            else
                            {
                                if (checkEdit_UseA4.Checked)
                                {
                                    ByteArrayOfReport = SaveMyMoienOfCustomerIndex1ReportToPdfFile(theCustomer, myfilename);
                                }
                                else
                                {
                                    ByteArrayOfReport = SaveMyMoienOfCustomerIndex2ReportToPdfFile(theCustomer, myfilename);
                                }
                            }
                            simpleButton_SendSMS.Enabled = true;
                            simpleButton_SendSMS.Text = "ارسال پیامک فایل گزارش";
                            simpleButton_SendSMS.Update();
                            // A null result from any of the three render methods stops the send
                            // before the upload and before any row is stored.
                            if (ByteArrayOfReport == null)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nفایل گزارش تشکیل نشد");
                                return;
                            }
                            // The PDF travels as Base64 inside a JSON object, together with the
                            // serial and the stamped file name that the link in the message points
                            // to.
                            string myByteArrayOfReportBase64String = Convert.ToBase64String(ByteArrayOfReport);
                            var client = new RestClient("http://files.example:8088" + "/Home/SaveSmsFileLink");
                            client.Timeout = -1;
                            var request = new RestRequest(Method.POST);
                            request.AddHeader("Content-Type", "application/json");
                            var testobj = new myFileDATA() { mySerial = HomePageForm.mySerial, myFileName = myfilename, MyFileContent = myByteArrayOfReportBase64String };
                            string myserialized = Newtonsoft.Json.JsonConvert.SerializeObject(testobj);
                            request.AddJsonBody(myserialized);
                            // The await frees the UI thread during the upload, and under the
                            // WinForms synchronization context the code resumes on the UI thread.
                            // The result is only shown as an alert: a failed upload does not stop
                            // the message rows from being stored.
                            IRestResponse response = await client.ExecuteAsync(request);
                            if (response.IsSuccessful)
                            {
                                AlertInfo info = new AlertInfo("آپلود موفق فایل ", "فایل گزارش با موفقیت آپلود شد");
                                alertControl_Message.Show(this, info);
                            }
                            else
                            {
                                AlertInfo info = new AlertInfo("آپلود ناموفق فایل ", "فایل گزارش با شکست مواجهه شد\n" + response.ErrorMessage);
                                alertControl_Message.Show(this, info);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیتم لینک دانلود فایل در متن پیامک وجود ندارد");
                            return;
                        }
                        // Only the storing of rows is inside this try block, and any exception is
                        // shown in a message box. Every row is stored with SendSMS false.
                        try
                        {
                            SMSCenterDATA mysmscenterDATA = new SMSCenterDATA();
                            mysmscenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            mysmscenterDATA.Number = theCustomer.OfficeMobile;
                            mysmscenterDATA.Message = myText;
                            mysmscenterDATA.SendSMS = false;
                            string Farsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            // Today's date is converted to a Shamsi string and then back to a
                            // Gregorian value before it is stored.
                            mysmscenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(Farsi);
                            mysmscenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                            mysmscenterDATA.CustomerId = theCustomer.CustomerId;
                            m_SMSCenterDA.Insert(mysmscenterDATA);
                            // Copies go to the other numbers only when three conditions all hold:
                            // the check box is checked, this machine's SmsToMobileJanebi setting
                            // is on, and the customer's own flag is set.
                            bool smsTojanebi = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi");
                            if (checkEdit_OtherMobile.Checked)
                            {
                                if (smsTojanebi == true)
                                {
                                    if (theCustomer.SmsToMobileJanebi == true)
                                    {
                                        // The suffix with the user name and customer name is added
                                        // after the customer's row has been stored, so only the
                                        // copies carry it.
                                        myText = myText + " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، ";
                                        myText = myText + "طرف حساب :" + theCustomer.FullName;
                                        // One row is stored for each number that FindDTO("")
                                        // returns. Each row has the same suffixed text and the
                                        // selected customer's id, and an empty list stores nothing
                                        // more.
                                        IList<MobileNumberDTO> myDTOList = m_MobileNumberDA.FindDTO("");
                                        if (myDTOList.Count > 0)
                                        {
                                            string[] NumberArr = new string[myDTOList.Count];
                                            string[] MessageArr = new string[myDTOList.Count];
                                            for (int i = 0; i < myDTOList.Count; i++)
                                            {
                                                NumberArr[i] = myDTOList[i].MobileNumber;
                                                MessageArr[i] = myText;
                                                mysmscenterDATA = new SMSCenterDATA();
                                                mysmscenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                                mysmscenterDATA.Number = NumberArr[i];
                                                mysmscenterDATA.Message = MessageArr[i];
                                                mysmscenterDATA.SendSMS = false;
                                                Farsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                mysmscenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(Farsi);
                                                mysmscenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                                                mysmscenterDATA.CustomerId = theCustomer.CustomerId;
                                                m_SMSCenterDA.Insert(mysmscenterDATA);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }
        
        /// <summary>
        /// Renders the plain ledger PDF and returns its bytes, or null. Null comes back when the
        /// ledger query fails, when the saved design has been deleted or fails to load or export,
        /// or when the embedded report fails (in which case the form closes). The export goes
        /// through a temporary file in the Report folder under the startup
        /// path, which is deleted after reading.
        /// </summary>
        private byte[] SaveMyMoienOfCustomerIndex0ReportToPdfFile(CustomerData myCustomer, string myFileName)
        {
            byte[] myByteArray = null;
            // GetGridDtos supplies the ledger rows that are registered below. When it returns
            // null, the method returns null without rendering.
            MoienOfCustomer_DataSet myDataTable = GetGridDtos();
            if (myDataTable == null)
            {
                return myByteArray;
            }
            int CustomerId = myCustomer.CustomerId;
            int IdVasateh = 0;
            if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
            {
                IdVasateh = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
            }
            // The opening balances stay 0 when ManghoolZero is checked, or when the report type
            // index is 0 or outside 1 to 3.
            decimal ManghoolBed = 0;
            decimal ManghoolBes = 0;
            if (checkEdit_ManghoolZero.Checked == false)
            {
                switch (radioGroup_ReportType.SelectedIndex)
                {
                    case 1:
                        // The date text is converted to Gregorian and formatted as yyyy/MM/dd with
                        // the invariant culture, so the SQL literal has the same layout under any
                        // culture. The condition keeps only documents dated strictly before that
                        // day.
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", IdVasateh);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", IdVasateh);
                        break;
                    case 2:
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", IdVasateh);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')", IdVasateh);
                        break;
                    case 3:
                        // Single quotes in the typed sanad number are doubled, so the value stays
                        // inside its quoted literal.
                        ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBed", "  AND   (SanadNumber1  < '" + textEdit_SanadNumber1.Text.Replace("'", "''") + "')", IdVasateh);
                        ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(CustomerId, "SumBes", "  AND   (SanadNumber1  < '" + textEdit_SanadNumber1.Text.Replace("'", "''") + "')", IdVasateh);
                        break;
                }
            }

            MoienOfCustomer_DataSet myTable = myDataTable;

            // This reads the saved design name for this host. An empty name, or one equal to the
            // default-design label, selects the embedded stiReport_MoienOfCustomer instead.
            string MyreportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "MoienOfCustomer_RepDefaultName");
            // DontAskSaveReport is a static setting, so it stays in effect for every designer
            // opened later in the process.
            StiDesigner.DontAskSaveReport = true;

            if (MyreportName != "" && MyreportName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("MoienOfCustomer", MyreportName);
                if (myStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // The form is re-enabled before returning null.
                    this.Enabled = true;
                    return myByteArray;
                }

                try
                {
                StiReport myStiReport = new StiReport();
                myStiReport.Load(myStiUserReportDATA.StiReportFileStream);
                myStiReport.ReportName = this.Text;

                // Compile comes before the variable assignments, which set values on the compiled
                // report that Render then uses.
                myStiReport.Compile();

                myStiReport["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                myStiReport["ManghoolBed"] = ManghoolBed;
                myStiReport["ManghoolBes"] = ManghoolBes;
                myStiReport["CustomerCode"] = myCustomer.CustomerCode;
                myStiReport["CustomerName"] = myCustomer.FullName;
                myStiReport["CustomerTel"] = myCustomer.OfficeTel;
                myStiReport["CustomerMobile"] = myCustomer.OfficeMobile;
                myStiReport["CustomerAddress"] = myCustomer.Address;
                // Both branches register the rows under the same data source name, which every
                // design used here must contain.
                myStiReport.RegData("جدول اسناد", myTable);
                myStiReport.Render(false);
                myStiReport.Dictionary.Synchronize();
                // The PDF is exported to Report under the startup path, read back into memory and
                // deleted. The second-level stamp in myFileName keeps different sends apart.
                myStiReport.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, Application.StartupPath + @"\Report\" + myFileName);
                myByteArray = File.ReadAllBytes(Application.StartupPath + @"\Report\" + myFileName);
                File.Delete(Application.StartupPath + @"\Report\" + myFileName);
                // The loaded report is disposed only when every step succeeds.
                myStiReport.Dispose();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
            else
            {
                // The embedded component is reused across calls and recompiled each time, with the
                // form's title as the report name.
                stiReport_MoienOfCustomer.ReportName = this.Text;
                try
                {
                    stiReport_MoienOfCustomer.Compile();

                    stiReport_MoienOfCustomer["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                    stiReport_MoienOfCustomer["ManghoolBed"] = ManghoolBed;
                    stiReport_MoienOfCustomer["ManghoolBes"] = ManghoolBes;
                    stiReport_MoienOfCustomer["CustomerCode"] = myCustomer.CustomerCode;
                    stiReport_MoienOfCustomer["CustomerName"] = myCustomer.FullName;
                    stiReport_MoienOfCustomer["CustomerTel"] = myCustomer.OfficeTel;
                    stiReport_MoienOfCustomer["CustomerMobile"] = myCustomer.OfficeMobile;
                    stiReport_MoienOfCustomer["CustomerAddress"] = myCustomer.Address;
                    stiReport_MoienOfCustomer.RegData("جدول اسناد", myTable);
                    stiReport_MoienOfCustomer.Render(false);
                    stiReport_MoienOfCustomer.Dictionary.Synchronize();
                    stiReport_MoienOfCustomer.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, Application.StartupPath + @"\Report\" + myFileName);
                    myByteArray = File.ReadAllBytes(Application.StartupPath + @"\Report\" + myFileName);
                    File.Delete(Application.StartupPath + @"\Report\" + myFileName);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    // A failure with the embedded design closes this form, and the method still
                    // returns null to its caller.
                    this.Close();
                }
            }

            return myByteArray;
        }
    }
}
