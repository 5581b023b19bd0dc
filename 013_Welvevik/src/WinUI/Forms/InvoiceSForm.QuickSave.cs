/*
 * Checks a quick-sale invoice on this form and saves it, then sends the related SMS messages.
 * JustSaveInvoice checks the customer, the edition cap, the amounts, the discount limit, the
 * payment split, the credit limit and the stock, and only then calls SabtFori. SabtFori reloads
 * the customer into my_SpeedInvoiceDATA, applies customer rules, may ask for a mobile number,
 * sends the thank-you SMS, saves through SpeedInvoiceSabt and queues invoice and outgoing-delivery
 * messages. SendInvoiceSPooyaSMSToOneCustomer fills an SMS template from the same
 * my_SpeedInvoiceDATA, so it gives correct values only after that object holds the saved invoice.
 * It may also upload a PDF before it records the SMS rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using RestSharp;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    #region Before

    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        #region Class Code

        /// <summary>
        /// Each check shows its own message box and returns at the first failure, so a later check
        /// runs only when every earlier check has passed. Nothing is saved unless the stock check
        /// at the end succeeds.
        /// </summary>
        private void JustSaveInvoice()
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this,
                    "کاربر گرامی : \n\n" + " طرف حسابی انتخاب نشده است . ", " ", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // The training-edition cap applies when the kit string contains "Amoozeshgahi" at an
            // index greater than zero. The save is blocked when the stored speed-invoice count is
            // above the configured maximum.
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0 && m_SpeedInvoiceDA.RetCountOfSpeedInvoice() > SplashForm._MaxCountOfSpeedInvoiceInAmozeshgahi)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + " در نسخه آموزشگاهی نرم افزار نوا ، نمیتوانید بیشتر از این تعداد ، فاکتور صادر نمایید ");
                return;
            }

            #region Validation

            //Decimal: بزرگتر یا مساوی صفر بودن
            if (Convert.ToDecimal(textEdit_Naghd.EditValue) < 0 ||
                Convert.ToDecimal(textEdit_Nesiyeh.EditValue) < 0 ||
                Convert.ToDecimal(textEdit_Bon.EditValue) < 0 ||
                Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) < 0)
            {
                XtraMessageBox.Show(this, "مبلغ منفی مورد قبول نمی باشد ", " ",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            //کنترل اقلام پایین فاکتور

            decimal _TotalPrice = Convert.ToDecimal(textEdit_TotalPrice.EditValue);
            // Formatting with N0 and parsing the result rounds each amount to a whole number under
            // the current culture, for example 1234.6 becomes "1,235" and then 1235. The equality
            // checks below therefore compare rounded values.
            _TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", _TotalPrice));

            decimal _Service = Convert.ToDecimal(textEdit_Service.EditValue);
            _Service = Convert.ToDecimal(string.Format("{0:N0}", _Service));

            decimal _Afzoodeh = Convert.ToDecimal(textEdit_Afzoodeh.EditValue);
            _Afzoodeh = Convert.ToDecimal(string.Format("{0:N0}", _Afzoodeh));

            decimal _Discount = Convert.ToDecimal(textEdit_Discount.EditValue);
            _Discount = Convert.ToDecimal(string.Format("{0:N0}", _Discount));

            decimal _GhabelePardakht = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
            _GhabelePardakht = Convert.ToDecimal(string.Format("{0:N0}", _GhabelePardakht));

            decimal _GerdShodeh = Convert.ToDecimal(textEdit_GerdShodeh.EditValue);
            _GerdShodeh = Convert.ToDecimal(string.Format("{0:N0}", _GerdShodeh));

            // When the amounts already balance exactly, any rounding amount is cleared both on
            // screen and in the local variable. For example, total 1000 plus service 50 plus added
            // value 90 minus discount 140 gives 1000; if the payable amount is 1000, the rounding
            // amount becomes 0.
            if (_TotalPrice + _Service + _Afzoodeh - _Discount == _GhabelePardakht)
            {
                textEdit_GerdShodeh.EditValue = 0;
                _GerdShodeh = 0;
            }

            // Otherwise the rounding amount must make up the difference. For example, with the
            // same 1000 and a payable amount of 1010, a rounding value of 10 passes and any other
            // value is rejected.
            if (_TotalPrice + _Service + _Afzoodeh - _Discount + _GerdShodeh !=
                _GhabelePardakht)
            {
                XtraMessageBox.Show(
                    "جمع جبری مبالغ خالص ، سرویس ، تخفیف و ارزش افزوده با مبلغ قابل پرداخت برابر نمی باشد \nلطفا بررسی فرمایید",
                    " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // The overall discount limit is a percentage of the rounded total price. A limit of 0
            // or less skips the check. For example, a 10 percent limit on a total of 5000 allows
            // at most 500, so a discount of 600 is rejected.
            if (HomePageForm.CurrentUser_Data.LimitPercentTakhfifKolli)
            {
                decimal limitPercent = HomePageForm.CurrentUser_Data.LimitPercentTakhfifKolliValue;
                if (limitPercent > 0)
                {
                    decimal sumDiscount = (_TotalPrice * limitPercent / 100);
                    if (_Discount > sumDiscount)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + " مقدار تخفیف کلی در نظر گرفته شده ، بیشتر از حد مجاز می باشد ", " ", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }


            //کنترل پرداخت ها
            decimal _FNaghd = Convert.ToDecimal(textEdit_Naghd.EditValue);
            decimal _FNesieh = Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
            // The voucher amount counts toward the payment sum only while the voucher checkbox is
            // ticked. Otherwise it is treated as 0, even if the voucher field holds a value.
            decimal _FBon = 0;
            if (checkEdit_UseBon.Checked)
            {
                _FBon = Convert.ToDecimal(textEdit_Bon.EditValue);
            }

            decimal _FCart = Convert.ToDecimal(textEdit_Pos.EditValue);
            // Cash, credit, card and voucher together must equal the rounded payable amount
            // exactly. For example, 600 cash, 300 credit and 100 card match a payable amount of
            // 1000.
            if ((_FNaghd + _FNesieh + _FCart + _FBon) != _GhabelePardakht)
            {
                XtraMessageBox.Show(this, "جمع مبالغ نقد ، نسیه و کارت با مبلغ خالص برابر نمی باشد ", " ", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }


            //کنترل اعتبار

            #region Etebar

            if (Convert.ToDecimal(textEdit_Nesiyeh.EditValue) > 0)
            {
                // The credit limit is checked only when this invoice has a credit amount and the
                // customer has a positive limit. It uses the customer already held on
                // my_SpeedInvoiceDATA, which SabtFori reloads from the selected id only later.
                if (my_SpeedInvoiceDATA.theCustomer.Etebar > 0)
                {
                    int customerSourceId = Convert.ToInt32(lookUpEdit_Customer.EditValue);

                    decimal sumBed = m_CustomerDA.RetMandehHesab(customerSourceId);

                    //چک های دریافتی وصول نشده از مشتری
                    decimal cheqDaraftiVosolNashodeh =
                        m_CheckDA.SumCheckLandevani(" AND CustomerSourceId=" + customerSourceId + " AND " +
                                                   "VosoolSanadId=0 ");

                    //نسیه فروش در این خیمه اگر قبلا ساخته شده باشیم
                    string where = " AND (SpeedInvoiceId <> " + my_SpeedInvoiceDATA.SpeedInvoiceId + ")";
                    // Credit on the customer's other speed invoices is added up, and the current
                    // SpeedInvoiceId is excluded. The amount on screen for this invoice is added
                    // separately in the next statement.
                    decimal _Nesiyeh = m_SpeedInvoiceDA.SumNesiehOfCustomer(customerSourceId, where);

                    //سرجمع بدهکاری ها
                    decimal TotalBed = sumBed +
                                       Convert.ToDecimal(textEdit_Nesiyeh.EditValue) +
                                       cheqDaraftiVosolNashodeh + _Nesiyeh;
                    // For example, a balance of 300, this credit of 200, unsettled cheques of 100
                    // and other credit of 50 give 650, which is over a limit of 600. The
                    // WarningEtebar setting only shows a warning. FactOutOfEtebar on the customer
                    // also blocks the save.
                    if (TotalBed > my_SpeedInvoiceDATA.theCustomer.Etebar)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("WarningEtebar"))
                        {
                            XtraMessageBox.Show(
                                "جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n" +
                                " لطفا مجددا بررسی نمائید ");
                        }

                        if (my_SpeedInvoiceDATA.theCustomer.FactOutOfEtebar)
                        {
                            XtraMessageBox.Show(
                                "جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n" +
                                " به همین علت ، شما قادر به ثبت فاکتور نخواهید بود ");
                            return;
                        }
                    }
                }
            }


            #endregion

            #region ControlMojodiMBeforeOfSave

            //کنترل موجودی : در صورت نداشتن موجودی کافی ، فیش را ذخیره نکن

            string KalaName = "";
            // ControlMojodiKalaInSpeedInvoice reports the first item without enough stock through
            // KalaName. The name is used only in the failure message.
            if (ControlMojodiKalaInSpeedInvoice(out KalaName))
            {
                SabtFori();
                // After SabtFori runs, the RFID input is cleared. RFID kits also reset the
                // invoice's percentage discount, and then the temporary panel is refreshed.
                // SabtFori can return early, yet these steps still run after it.
                textEdit_RFID.EditValue = "";
                if (SplashForm._Kit.IndexOf("RFID") > 0)
                {
                    //تخفیف درصدی فاکتور رو از بین میبرد RFID در صورت
                    textEdit_DiscountDarsad.EditValue = 0;
                }

                RefreshPanelMovaghat();
            }
            else
            {
                XtraMessageBox.Show(this,
                    "کاربر گرامی : \n\n" + " موجودی کالای " + KalaName + " \n" + "برای فروش در انبار موجود نمی باشد ", " ",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

            #endregion

            #endregion
        }

        /// <summary>
        /// Forwards the toolbar click to ZakhirehForNoPrintButtonClick without doing anything
        /// itself.
        /// </summary>
        private void barButtonItem_ZakhirehForiNoPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZakhirehForNoPrintButtonClick();
        }

        /// <summary>
        /// Can return early at several checks. Some of them happen after my_SpeedInvoiceDATA's
        /// customer and start fields have already been set. The SMS steps and the customer-lookup
        /// reset happen only after the save call has been reached.
        /// </summary>
        private void SabtFori()
        {
            // A negative payable amount makes the method return silently with no message.
            // JustSaveInvoice has already rejected negatives before it calls here.
            if (Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) < 0)
            {
                return;
            }

            #region  SpeedInvoiceHeaderData

            //add to my speedinvoice
            List<InvoiceSItemGrid_DapperDATA> lstInvoiceSItemGrid =
                (gridControl1.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList();

            if (lstInvoiceSItemGrid.Select(item => item.TotalPrice).Sum() < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \n" + "لطفا اصلاح فرمائید ", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            #region Kharid az ahadi

            // When NoRepeatProduct is set, each ProductId may appear on only one line. For
            // example, product ids 5, 7 and 5 are rejected.
            if (NoRepeatProduct)
            {
                bool hasDuplicates = lstInvoiceSItemGrid.GroupBy(x => x.ProductId)
                    .Any(g => g.Count() > 1);
                if (hasDuplicates)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n" + "در فاکتور کالای تکراری ثبت شده است  ", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    List<int> myRepeats = new List<int>();
                    foreach (var item in lstInvoiceSItemGrid)
                    {
                        myRepeats.Add(item.ProductId);
                    }

                    // Each id is added once for every line on which it repeats, so ids 5, 7 and 5
                    // produce the list 5, 5. Only the first entry is looked up and named.
                    List<int> duplicates = new List<int>();
                    foreach (var item in myRepeats)
                    {
                        if (lstInvoiceSItemGrid.Count(el => el.ProductId == item) > 1)
                        {
                            duplicates.Add(item);
                        }
                    }

                    if (duplicates.Count > 0)
                    {
                        string des = m_ProductDA.GetProductNameById(duplicates[0]);
                        XtraMessageBox.Show(this, "اولین کالایی که تکرار شده است = " + des);
                    }

                    return;
                }
            }

            #endregion

            CustomerData theCustomer = new CustomerData();
            decimal _Nesiyeh = Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
            decimal _Bon = Convert.ToDecimal(textEdit_Bon.EditValue);
            decimal _Naghd = Convert.ToDecimal(textEdit_Naghd.EditValue);
            decimal _Pos = Convert.ToDecimal(textEdit_Pos.EditValue);
            bool _Biroonbar = checkEdit_BiroonBar.Checked;

            #region Header

            my_SpeedInvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            // The customer is reloaded from the selected lookup id. theCustomer below refers to
            // this same object, so changes through either name affect both.
            my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_SpeedInvoiceDATA.CustomerId);

            string NowShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The start date is produced by converting now to a Shamsi string and back again. The
            // start time comes from CurrentTimeLong.
            my_SpeedInvoiceDATA.StartDate = m_CommonDA.ShamsiToMiladi(NowShamsiDate);
            my_SpeedInvoiceDATA.StartTime = m_CommonDA.CurrentTimeLong();

            #endregion

            theCustomer = my_SpeedInvoiceDATA.theCustomer;
            // Both SMS flags are read before the mobile prompt, so the prompt cannot change
            // whether either message is sent.
            bool useSMSTankyou = theCustomer.UseSMSTankYou;
            bool sendSms = theCustomer.SendSms;

            // Customers marked NoNesieh cannot take any credit amount. The save stops here, after
            // the header fields have already been written.
            if (theCustomer.NoNesieh)
            {
                if (Convert.ToDecimal(textEdit_Nesiyeh.EditValue) > 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی ! \n" + " به این طرف حساب نمیتوانید نسیه بدهید ", " ",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            string mobile = theCustomer.OfficeMobile;

            // The prompt appears for an empty or null mobile number.
            if (string.IsNullOrEmpty(mobile) && m_SoftwareSettingDA.GetBoolByName("RequestMobile"))
            {
                RequestMobileForm frm = new RequestMobileForm();
                // Only an OK result copies the entered mobile and name onto the invoice's mobile
                // data and the customer object. FullName is rebuilt as first name, a space, then
                // last name. Cancelling leaves the mobile empty, so the mobile-based SMS steps
                // below are skipped.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    my_SpeedInvoiceDATA.TheSpeedInvoiceMobileDATA = frm.My_SpeedInvoiceMobileDATA;
                    mobile = my_SpeedInvoiceDATA.TheSpeedInvoiceMobileDATA.Mobile;
                    theCustomer.OfficeMobile = mobile;

                    my_SpeedInvoiceDATA.theCustomer.OfficeMobile = mobile;
                    my_SpeedInvoiceDATA.theCustomer.FirstName = frm.My_SpeedInvoiceMobileDATA.FirstName;
                    my_SpeedInvoiceDATA.theCustomer.LastName = frm.My_SpeedInvoiceMobileDATA.LastName;
                    my_SpeedInvoiceDATA.theCustomer.FullName = my_SpeedInvoiceDATA.theCustomer.FirstName + " " +
                                                               my_SpeedInvoiceDATA.theCustomer.LastName;
                }
            }


            // The thank-you SMS is sent before SpeedInvoiceSabt is called. A blank template only
            // produces a notice to the user and does not stop the save.
            if (useSMSTankyou == true)
            {
                if (!string.IsNullOrEmpty(mobile))
                {
                    string message = m_SoftwareSettingDA.GetStringByName("SMSTankYou");
                    if (message.Trim() != "")
                    {
                        SendSMSTankYouToOneMobileSpeedInvoice(mobile, message, theCustomer.CustomerId);
                    }
                    else
                    {
                        XtraMessageBox.Show(this,
                            "کاربر گرامی : \n" + "در فرم تنظیمات نرم افزار ، متن اس ام اس تشکر را تنظیم نکرده اید");
                    }
                }
            }

            int R = 1;
            // R is set to 1 just before this call and is not changed afterwards. The SMS block
            // below therefore always runs after the call returns.
            SpeedInvoiceSabt(1);

            if (R != 0)
            {
                /*اس ام اس فاکتور فروش*/
                if (sendSms == true)
                {
                    if (!string.IsNullOrEmpty(theCustomer.OfficeMobile))
                    {
                        // The total in the message is cash plus credit plus card, without the
                        // voucher. For example, 500 cash, 300 credit, 200 card and a 100 voucher
                        // show a total of 1,000, while the voucher still appears in the details.
                        string message = "فاکتور فروش با مبلغ کل " + string.Format("{0:N0}", _Naghd + _Nesiyeh + _Pos) +
                                         " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای" +
                                         " شما ثبت شد . ";
                        message += "جزئیات دریافت مبلغ فاکتور به شرح :";
                        if (_Naghd > 0)
                        {
                            message += string.Format("{0:N0}", _Naghd) + " " +
                                       m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " " +
                                       "نقد ";
                        }

                        if (_Nesiyeh > 0)
                        {
                            message += string.Format("{0:N0}", _Nesiyeh) + " " +
                                       m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " " +
                                       "نسیه ";
                        }

                        if (_Bon > 0)
                        {
                            message += string.Format("{0:N0}", _Bon) + " " +
                                       m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " " +
                                       " پرداخت بُن ";
                        }

                        if (_Pos > 0)
                        {
                            message += string.Format("{0:N0}", _Pos) + " " +
                                       m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " " +
                                       "کارت " + " به حساب " + lookUpEdit_CartBank.EditValue;
                        }

                        // The discount is read again from the form field rather than from a local
                        // variable. It is added only when it is positive.
                        if (Convert.ToDecimal(textEdit_Discount.EditValue) > 0)
                        {
                            message += " و مبلغ " + string.Format("{0:N0}",
                                           Convert.ToDecimal(textEdit_Discount.EditValue)) +
                                       " " +
                                       m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                        }


                        message += "می باشد. ";
                        message = message + "\n" + "مورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now);
                        SendSMSToOneCustomerFromSpeed(theCustomer, message, true);
                    }
                }

                /*اس ام اس بیرون بر*/
                //فعال کردن بیرون بر
                if (_Biroonbar == true)
                {
                    if (!string.IsNullOrEmpty(theCustomer.OfficeMobile))
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == true)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("InvoiceOuterSMS") == true)
                            {
                                string mobileNumber = theCustomer.OfficeMobile;
                                string message = "مشترک گرامی : \n" + theCustomer.FullName + "\n";
                                message += "فاکتور بیرون بر فروش با مبلغ کل " +
                                           string.Format("{0:N0}", _Naghd + _Nesiyeh + _Pos) + " " +
                                           m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " " +
                                           "برای شما ارسال شد . ";
                                message += "\n" + "مورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now) + "\n";
                                message += "ساعت : " + m_CommonDA.CurrentTimeLong() + "\n";
                                message += "با تشکر از خرید شما " + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");

                                SMSCenterDATA mySmsCenterDATA = new SMSCenterDATA();
                                mySmsCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                mySmsCenterDATA.Number = mobileNumber;
                                mySmsCenterDATA.Message = message;
                                mySmsCenterDATA.SendSMS = false;
                                string currentShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                mySmsCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(currentShamsiDate);
                                mySmsCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                                mySmsCenterDATA.CustomerId = theCustomer.CustomerId;
                                m_SMSCenterDA.Insert(mySmsCenterDATA);
                            }
                        }
                    }
                }
            }

            #endregion

            // The invoice number controls are hidden and the customer lookup may be reset to the
            // configured default. These steps prepare the form for the next invoice.
            labelControl_InvoiceNumber.Visible = false;
            textEdit_InvoiceNumber.Visible = false;

            #region IsDefaultCustIdForFac

            if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
            {
                lookUpEdit_Customer.EditValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            }

            #endregion
        }

        /// <summary>
        /// The method is async void, so callers cannot await it. It returns to the caller at the
        /// upload await and continues on its own afterwards. It reads totals, id and start date and
        /// time from my_SpeedInvoiceDATA, so it should run after that object holds the saved
        /// invoice.
        /// </summary>
        private async void SendInvoiceSPooyaSMSToOneCustomer(CustomerData theCustomer, SMSPooyaDATA my_SMSPooya,
            bool _newMode)
        {
            if (string.IsNullOrEmpty(theCustomer.OfficeMobile))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(" برای طرف حساب " + "  " + theCustomer.FullName +
                                                           " " + "شماره موبایلی ثبت نشده است ", "اخطار  ",
                    MessageBoxButtons.OK
                    , MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == true)
            {
                // When SMS is enabled but no sender number is configured, the user is told where
                // to set it, and nothing is built or stored.
                if (m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh") == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .",
                        "شماره فرستنده", MessageBoxButtons.OK
                        , MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                //startSMSSend

                string currentShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                string currentTime = m_CommonDA.CurrentTimeLong();
                string totalPrice = string.Format("{0:N0}", my_SpeedInvoiceDATA.TotalPrice);
                string FNaghd = string.Format("{0:N0}", my_SpeedInvoiceDATA.FNaghd);
                string FCart = string.Format("{0:N0}", my_SpeedInvoiceDATA.Fcart);
                string FNesieh = string.Format("{0:N0}", my_SpeedInvoiceDATA.FNesieh);
                string Takhfif = string.Format("{0:N0}", my_SpeedInvoiceDATA.TotalDiscount);
                string Mandeh = "";
                // The customer balance is looked up only when the template uses [CustomerMandeh].
                // A positive balance is shown as owed by the customer, a negative one as an
                // absolute amount owed to the customer, and zero as a word. For example, -2500
                // becomes "2,500" followed by the currency unit and the creditor label.
                if (my_SMSPooya.SMSBody.IndexOf("[CustomerMandeh]") >= 0)
                {
                    decimal mandeh = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);
                    if (mandeh > 0)
                    {
                        Mandeh = string.Format("{0:N0}", mandeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") +
                                 " بدهکار";
                    }
                    else if (mandeh < 0)
                    {
                        Mandeh = string.Format("{0:N0}", Math.Abs(mandeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali")
                                 + " بستانکار";
                    }
                    else
                    {
                        Mandeh = "صفر";
                    }
                }

                DateTime myDate = my_SpeedInvoiceDATA.StartDate;
                string myTime = my_SpeedInvoiceDATA.StartTime;
                string wDate = m_CommonDA.MiladiToShamsi(myDate);
                // The substrings take characters 0-3, 5-6 and 8-9 of the Shamsi date and 0-1, 3-4
                // and 6-7 of the time. This assumes one separator character between parts. A
                // yyyy/mm/dd date and an hh:mm:ss time combine into a 14-digit yyyymmddhhmmss
                // stamp.
                string myYear = wDate.Substring(0, 4);
                string myMonth = wDate.Substring(5, 2);
                string myDay = wDate.Substring(8, 2);

                string myHour = myTime.Substring(0, 2);
                string myMinute = myTime.Substring(3, 2);
                string mySecond = myTime.Substring(6, 2);
                string myMinuteSecond = myHour + myMinute + mySecond;

                string myQString = myYear + myMonth + myDay + myMinuteSecond;
                string filelink = "";

                string meain = "";
                string kindOfOna = "New";
                if (!_newMode)
                {
                    kindOfOna = "Edit";
                }

                // Without the SmsFileLink kit the placeholder is removed from the template itself,
                // so the upload check below never matches. With the kit, the PDF file name is
                // built from the New or Edit mode, the invoice id and the stamp, and the link is
                // built from the serial and that name.
                if (SplashForm._Kit.IndexOf("SmsFileLink") < 0)
                {
                    my_SMSPooya.SMSBody = my_SMSPooya.SMSBody.Replace("[FileLink]", "");
                }
                else
                {
                    meain = "VelmeRia" + kindOfOna + "InvoiceS_" + my_SpeedInvoiceDATA.SpeedInvoiceId + "_" +
                            myQString + ".pdf";
                    filelink = "http://files.example/" + HomePageForm.mySerial + "/" + meain;
                }

                string myText = my_SMSPooya.SMSBody
                    .Replace("[FullName]", theCustomer.FullName)
                    .Replace("[SpeedInvoiceId]", my_SpeedInvoiceDATA.SpeedInvoiceId.ToString())
                    .Replace("[TotalPrice]", totalPrice)
                    .Replace("[UserName]", HomePageForm.CurrentUser_Data.UserName)
                    .Replace("[CurrentDate]", currentShamsiDate)
                    .Replace("[CurrentTime]", currentTime)
                    .Replace("[FNaghd]", FNaghd)
                    .Replace("[FCart]", FCart)
                    .Replace("[FNesieh]", FNesieh)
                    .Replace("[Takhfif]", Takhfif)
                    .Replace("[CustomerMandeh]", Mandeh)
                    .Replace("[FileLink]", filelink)
                    .Replace("[InvoiceOrSanadDate]", wDate)
                    .Replace("[InvoiceOrSanadTime]", myTime);
                SmsPooyaBodyConfirmationForm frm = new SmsPooyaBodyConfirmationForm(myText);
                // The user sees the filled text and can edit it. Cancel ends the method before
                // anything is uploaded or stored, and otherwise the edited text replaces the
                // filled one.
                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                myText = frm.FinalSmsBody;

                if (my_SMSPooya.SMSBody.IndexOf("[FileLink]") >= 0)
                {
                    // The PDF is rendered under the same file name that the link uses. A null
                    // result ends the method before any SMS row is written.
                    byte[] myStream = SaveMyInvoiceSReportToPdfFile(my_SpeedInvoiceDATA.SpeedInvoiceId, meain);
                    if (myStream == null)
                    {
                        return;
                    }
                    string str = Convert.ToBase64String(myStream);

                    //Upload file to official client server

                    // Create a new RestClient instance
                    var clientOfficial = new RestClient("http://files.example:8088" + "/Home/SaveSmsFileLink");
                    // A timeout of -1 leaves the upload request without a time limit. The file is
                    // sent as Base64 together with the serial and file name.
                    clientOfficial.Timeout = -1;

                    // Create a new request
                    var requestOfficial = new RestRequest(Method.POST);
                    requestOfficial.AddHeader("Content-Type", "application/json");

                    // Serialize data to JSON string
                    var mydata = new myFileDATA
                    {
                        mySerial = HomePageForm.mySerial,
                        myFileName = meain,
                        MyFileContent = str
                    };
                    string json = JsonConvert.SerializeObject(mydata);

                    // Add JSON body to the request
                    requestOfficial.AddJsonBody(json);

                    // Execute the request asynchronously and wait for the result
                    IRestResponse responseUploadFile = await clientOfficial.ExecuteAsync(requestOfficial);

                    // The upload result is only shown as an alert. A failed upload does not stop
                    // the SMS rows from being stored.
                    if (responseUploadFile.IsSuccessful)
                    {
                        AlertInfo info = new AlertInfo("آپلود موفق فایل ", "فایل گزارش با موفقیت آپلود شد");
                        alertControl_Message.Show(this, info);
                    }
                    else
                    {
                        AlertInfo info = new AlertInfo("آپلود ناموفق فایل ",
                            "فایل گزارش با شکست مواجهه شد" + "\n" + responseUploadFile.ErrorMessage);
                        alertControl_Message.Show(this, info);
                    }
                    //End of file uploading
                }

                try
                {
                    SMSCenterDATA my_SMSCenterDATA = new SMSCenterDATA();
                    my_SMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                    my_SMSCenterDATA.Number = theCustomer.OfficeMobile;
                    my_SMSCenterDATA.Message = myText;
                    my_SMSCenterDATA.SendSMS = false;
                    string NowShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    my_SMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(NowShamsiDate);
                    my_SMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                    my_SMSCenterDATA.CustomerId = theCustomer.CustomerId;
                    m_SMSCenterDA.Insert(my_SMSCenterDATA);

                    //my Native Sms
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi") &&
                        theCustomer.SmsToMobileJanebi)
                    {
                        myText = myText + " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، ";
                        myText = myText + "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;

                        List<MobileNumberDTO> lstMobile = m_MobileNumberDA.FindDTO("");
                        if (lstMobile.Count > 0)
                        {
                            string[] mobileNumber = new string[lstMobile.Count];
                            string[] message = new string[lstMobile.Count];
                            for (int i = 0; i < lstMobile.Count; i++)
                            {
                                mobileNumber[i] = lstMobile[i].MobileNumber;
                                message[i] = myText;

                                my_SMSCenterDATA = new SMSCenterDATA();
                                my_SMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                my_SMSCenterDATA.Number = mobileNumber[i];
                                my_SMSCenterDATA.Message = message[i];
                                my_SMSCenterDATA.SendSMS = false;
                                NowShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                my_SMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(NowShamsiDate);
                                my_SMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                                my_SMSCenterDATA.CustomerId = theCustomer.CustomerId;
                                m_SMSCenterDA.Insert(my_SMSCenterDATA);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any exception while storing rows is shown to the user. Rows inserted before
                    // the failure remain.
                    XtraMessageBox.Show(this, e.Message);
                }
            }
            else
            {
                // This notice appears when the SendSMS setting is off. It tells the user which
                // setting enables sending SMS from this computer.
                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی ، " + "\n" +
                                                           " " + "برای ارسال اس ام اس " + "لطفا" +
                                                           "از طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، " +
                                                           "\n" +
                                                           " گزینه " + "در این کامپیوتر ، ارسال اس ام اس انجام گیرد " +
                                                           "\n" +
                                                           " را " + "علامتدار کنید .", " تائیدیه ",
                    MessageBoxButtons.OK
                    , MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        #endregion
    }

    #endregion
}
