/*
 * Queues text messages for a customer and keeps the invoice's payment totals in step as the user
 * edits them. SendSMSToOneCustomerFromSpeed builds a message text, optionally adds the customer's
 * balance, and inserts SMSCenterDATA rows through m_SMSCenterDA. The amount and percentage editors
 * are filtered per key press, and each change recomputes the amounts that depend on it. Service,
 * afzoodeh and discount all feed textEdit_GhabelePardakht, computed as total + service + afzoodeh
 * - discount. When that field changes it is rounded, the rounding difference goes to
 * textEdit_GerdShodeh, the result is copied to textEdit_Naghd or textEdit_Nesiyeh, and the second
 * monitor is refreshed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        /// <summary>
        /// Only inserts rows with SendSMS false; no network send happens here. The checks run in
        /// order: customer mobile, the SendSMS setting, then the sender number. Any failed check
        /// shows a message box and inserts nothing. With _SendMandehTarafAzGhabl set, the
        /// customer's balance from RetMandehHesab is appended before the MyName signature. If the
        /// per-computer SmsToMobileJanebi flag and the customer's own flag are both set, each
        /// number from MobileNumberDA also gets a longer copy of the message.
        /// </summary>
        public void SendSMSToOneCustomerFromSpeed(CustomerData theCustomer, string _SMSText, bool _SendMandehTarafAzGhabl)
        {
            //----------------------------
            if (theCustomer.OfficeMobile == "")
            {
                // Only an empty string is treated as missing; the warning names the customer and
                // the method returns before any setting is read.
                XtraMessageBox.Show(" برای طرف حساب" + "   " + theCustomer.FirstName + " " + theCustomer.LastName + " شماره موبایلی ثبت نشده است ", @"اخطار  ", MessageBoxButtons.OK,
            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            //----------------------------
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                //----------------------------
                //چک میشود که شماره فرستنده ثبت شده یا خیر
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                // The sender number is kept in the form field _ShomarehFerestandeh; an empty
                // setting stops here with a warning, before any message is built.
                if (_ShomarehFerestandeh == "")
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", @"شماره فرستنده", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                //----------------------------
                string _SendTo = @"";
                string _SendText = @"";

                string _FullMessage = _SMSText;

                //'''''''''''''''''''''''''''''''''''''''''''
                if (_SendMandehTarafAzGhabl)
                {
                    // The sign of the balance picks one of three sentences. A negative balance is
                    // printed through Math.Abs, so -1500000 appears as 1,500,000 under an en-US
                    // culture, followed by the UnitMali unit text.
                    decimal _MandehHesabTaAnKhod = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);

                    if (_MandehHesabTaAnKhod > 0)
                    {
                        _FullMessage = _FullMessage + @"بدون احتساب این فاکتور شما مبلغ " + string.Format("{0:N0}", _MandehHesabTaAnKhod) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + @" بدهکار می باشید . ";
                    }
                    else if (_MandehHesabTaAnKhod < 0)
                    {
                        _FullMessage = _FullMessage + @"بدون احتساب این فاکتور شما مبلغ " + string.Format("{0:N0}", Math.Abs(_MandehHesabTaAnKhod)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + @" بستانکار می باشید . ";
                    }
                    else
                    {
                        _FullMessage = _FullMessage + @"بدون احتساب این فاکتور مانده حساب شما صفر می باشد ";
                    }
                }
                //'''''''''''''''''''''''''''''''''''''''''''
                _FullMessage = _FullMessage + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");
                //----------------------------
                _SendTo = theCustomer.OfficeMobile;
                _SendText = _FullMessage;
                //----------------------------
                //ریخته شود SMSCenter حالا پیامک در فرم
                try
                {
                    // First row: the customer's own number gets the message exactly as built
                    // above, without the user and customer suffix added further down.
                    SMSCenterDATA _SMSCenterData = new SMSCenterDATA();
                    _SMSCenterData.UserId = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                    _SMSCenterData.Number = _SendTo;
                    _SMSCenterData.Message = _SendText;
                    _SMSCenterData.SendSMS = false;
                    string _ShDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    _SMSCenterData.InsertDate = m_CommonDA.ShamsiToMiladi(_ShDate);
                    _SMSCenterData.InsertTime = m_CommonDA.CurrentTimeLong();
                    _SMSCenterData.CustomerId = theCustomer.CustomerId;
                    m_SMSCenterDA.Insert(_SMSCenterData);
                    //'''''''''''''''''''''''''''''''''''''''''''
                    if (m_MyPcDefaultDA == null) { m_MyPcDefaultDA = new MyPcDefaultDA(); }
                    // The host name is trimmed and lowercased before use as the key, so the flag
                    // is looked up per computer regardless of how the name is cased.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi"))
                    {
                        if (theCustomer.SmsToMobileJanebi)
                        {
                            // These suffixes go only to the extra copies; the customer's row was
                            // already inserted above with the shorter text.
                            _SendText = _SendText + " کاربر:" + Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserName + " ، ";
                            _SendText = _SendText + @"طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;
                            //---------------------
                            //تعیین شماره موبایل های خودمان
                            MobileNumberDA _MobileNumberDA = new MobileNumberDA();
                            // Every number returned by FindDTO gets a copy; when the list is
                            // empty, no extra rows are inserted.
                            IList<MobileNumberDTO> _MobileNumberDTO = _MobileNumberDA.FindDTO("");
                            if (_MobileNumberDTO.Count > 0)
                            {
                                // The arrays only hold each number and text for the matching loop
                                // pass. A new SMSCenterDATA is created each pass, so every insert
                                // gets its own object.
                                string[] _sendTo = new string[_MobileNumberDTO.Count];
                                string[] _sendText = new string[_MobileNumberDTO.Count];
                                for (int i = 0; i < _MobileNumberDTO.Count; i++)
                                {
                                    _sendTo[i] = _MobileNumberDTO[i].MobileNumber;
                                    _sendText[i] = _SendText;
                                    //---------------------
                                    _SMSCenterData = new SMSCenterDATA();
                                    _SMSCenterData.UserId = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                                    _SMSCenterData.Number = _sendTo[i];
                                    _SMSCenterData.Message = _sendText[i];
                                    _SMSCenterData.SendSMS = false;
                                    _ShDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    _SMSCenterData.InsertDate = m_CommonDA.ShamsiToMiladi(_ShDate);
                                    _SMSCenterData.InsertTime = m_CommonDA.CurrentTimeLong();
                                    _SMSCenterData.CustomerId = theCustomer.CustomerId;
                                    m_SMSCenterDA.Insert(_SMSCenterData);
                                }
                            }
                        }
                    }
                    //'''''''''''''''''''''''''''''''''''''''''''
                }
                catch (Exception Ex)
                {
                    // Any exception from the date helpers or the inserts shows its message. Rows
                    // inserted before the failure are not removed here.
                    XtraMessageBox.Show(this, Ex.Message);
                }
            }
            else
            {
                // With the SendSMS setting off, only an information box is shown and nothing is
                // queued.
                XtraMessageBox.Show("کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", @" تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Values above 100 are clamped to 100. If the value cannot be converted to decimal,
        /// setting e.Cancel fails validation, so Validated and its normalisation do not run.
        /// </summary>
        private void textEdit_ServiceDarsad_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                //---------------
                if (Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) > 100) { textEdit_ServiceDarsad.EditValue = 100; }
                //---------------
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same rule as the service percentage: clamp above 100, cancel validation on an
        /// unconvertible value.
        /// </summary>
        private void textEdit_AfzoodehDarsad_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                //---------------
                if (Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) > 100) { textEdit_AfzoodehDarsad.EditValue = 100; }
                //---------------
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same rule again for the discount percentage.
        /// </summary>
        private void textEdit_DiscountDarsad_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                //---------------
                if (Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) > 100) { textEdit_DiscountDarsad.EditValue = 100; }
                //---------------
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs only after Validating passed. The text is passed through FixedMyNumber_Dot and its
        /// result replaces the editor's value.
        /// </summary>
        private void textEdit_ServiceDarsad_Validated(object sender, EventArgs e)
        {
            //---------------
            textEdit_ServiceDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(textEdit_ServiceDarsad.EditValue));
            //---------------
        }

        /// <summary>
        /// Same normalisation as the service percentage, applied to the afzoodeh percentage.
        /// </summary>
        private void textEdit_AfzoodehDarsad_Validated(object sender, EventArgs e)
        {
            //---------------
            textEdit_AfzoodehDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(textEdit_AfzoodehDarsad.EditValue));
            //---------------
        }

        /// <summary>
        /// Same normalisation, applied to the discount percentage.
        /// </summary>
        private void textEdit_DiscountDarsad_Validated(object sender, EventArgs e)
        {
            //---------------
            textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(textEdit_DiscountDarsad.EditValue));
            //---------------
        }

        /// <summary>
        /// An empty percentage is turned into 0 first. The service amount is then percent × total /
        /// 100, and formatting with N0 and parsing back keeps a whole number. For example, 7.5% of
        /// 123,457 is 9,259.275, which is stored as 9259. Any conversion error is swallowed and the
        /// amount keeps its old value.
        /// </summary>
        private void textEdit_ServiceDarsad_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToString(textEdit_ServiceDarsad.EditValue) == "") { textEdit_ServiceDarsad.EditValue = 0; }
                textEdit_Service.EditValue = Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
                textEdit_Service.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Service.EditValue));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Afzoodeh is based on total minus the current discount. For example, 9% of (200,000 -
        /// 20,000) gives 16,200.
        /// </summary>
        private void textEdit_AfzoodehDarsad_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToString(textEdit_AfzoodehDarsad.EditValue) == "") { textEdit_AfzoodehDarsad.EditValue = 0; }
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Because afzoodeh's base depends on the discount, a new discount percentage recomputes
        /// both amounts in that order. Both results are rounded to whole numbers.
        /// </summary>
        private void textEdit_DiscountDarsad_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToString(textEdit_DiscountDarsad.EditValue) == "") { textEdit_DiscountDarsad.EditValue = 0; }
                textEdit_Discount.EditValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
                textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Discount.EditValue));
                //----------------------
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// An empty amount becomes 0, and the payable total is rebuilt from all four fields. There
        /// is no try block here, so a value that cannot be converted throws.
        /// </summary>
        private void textEdit_Service_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_Service.EditValue) == "") { textEdit_Service.EditValue = 0; }
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue);
        }

        /// <summary>
        /// Accepts only characters that Char.IsNumber allows, plus backspace (8). e.Handled drops
        /// every other key.
        /// </summary>
        private void textEdit_Service_KeyPress(object sender, KeyPressEventArgs e)
        {
            //---------------------------------------
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            //---------------------------------------------------------
        }

        /// <summary>
        /// Same digits-and-backspace filter for the afzoodeh amount.
        /// </summary>
        private void textEdit_Afzoodeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digits-and-backspace filter for the discount amount.
        /// </summary>
        private void textEdit_Discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digits-and-backspace filter for the cash field.
        /// </summary>
        private void textEdit_Naghd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digits-and-backspace filter for the textEdit_Nesiyeh field.
        /// </summary>
        private void textEdit_Nesiyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Percentage fields also accept '.'. A second dot is not blocked here; the decimal
        /// conversion in Validating then cancels that input.
        /// </summary>
        private void textEdit_ServiceDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            //---------------------------------------
            if (!(e.KeyChar == '.') && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit, dot and backspace filter for the afzoodeh percentage.
        /// </summary>
        private void textEdit_AfzoodehDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            //---------------------------------------
            if (!(e.KeyChar == '.') && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit, dot and backspace filter for the discount percentage.
        /// </summary>
        private void textEdit_DiscountDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            //---------------------------------------
            if (!(e.KeyChar == '.') && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The service amount follows the new total when ServiceIsByPercent is set and
        /// checkEdit_BiroonBar is unchecked, or when its percentage is above zero. Otherwise the
        /// existing service amount is kept.
        /// </summary>
        private void textEdit_TotalPrice_EditValueChanged(object sender, EventArgs e)
        {
            //--------------
            if (ServiceIsByPercent && !checkEdit_BiroonBar.Checked)
            {
                textEdit_Service.EditValue = Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
            }
            else if (Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) > 0)
            {
                textEdit_Service.EditValue = Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
            }
            //--------------
            if (AfzoodehIsPercent)
            {
                // Afzoodeh uses the discount value currently in textEdit_Discount; the discount
                // itself is recomputed only further down.
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
            }
            else if (Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) > 0)
            {
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
            }
            // Afzoodeh is rounded to a whole number even when neither branch above changed it.
            textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            //--------------
            if (DiscountIsByPercent)
            {
                // The discount follows the total when DiscountIsByPercent is set or its percentage
                // is positive; otherwise the fixed amount stays.
                textEdit_Discount.EditValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
            }
            else if (Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) > 0)
            {
                textEdit_Discount.EditValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
            }
            //--------------
            if (Convert.ToDecimal(textEdit_TotalPrice.EditValue) == 0)
            {
                // A zero total clears every derived amount, including the rounding difference,
                // whatever the percentages are.
                textEdit_Service.EditValue = 0;
                textEdit_Afzoodeh.EditValue = 0;
                textEdit_Discount.EditValue = 0;
                textEdit_GerdShodeh.EditValue = 0;
            }
            //--------------
            textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Discount.EditValue));
            //--------------
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue);
        }

        private void textEdit_Afzoodeh_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_Afzoodeh.EditValue) == "") { textEdit_Afzoodeh.EditValue = 0; }
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue);
        }

        private void textEdit_Discount_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_Discount.EditValue) == "") { textEdit_Discount.EditValue = 0; }
            // The discount changes both afzoodeh's base and the payable total, so the shared
            // helper below handles both.
            Discount_ValueChanged();
        }

        /// <summary>
        /// Recomputes afzoodeh only when AfzoodehIsPercent is set; a fixed afzoodeh amount is left
        /// as entered. The payable total is always rebuilt.
        /// </summary>
        private void Discount_ValueChanged()
        {
            if (AfzoodehIsPercent)
            {
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            }
            //--------------
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue);
        }

        private void textEdit_GhabelePardakht_EditValueChanged(object sender, EventArgs e)
        {
            //-----------------
            if (Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) > 0)
            {
                // Convert.ToInt64 rounds a fractional decimal to the nearest whole number, with
                // halves going to the even neighbour.
                long _FullPrice = Convert.ToInt64(textEdit_GhabelePardakht.EditValue);

                // The rounded value from Gerdkardan replaces the payable field.
                textEdit_GhabelePardakht.EditValue = m_CommonDA.Gerdkardan(_FullPrice);

                // The difference between the rounded and unrounded totals is stored. For example,
                // if Gerdkardan returned 1,235,000 for 1,234,567, textEdit_GerdShodeh would get
                // 433.
                textEdit_GerdShodeh.EditValue = Convert.ToInt64(textEdit_GhabelePardakht.EditValue) - _FullPrice;
            }
            else
            {
                // A zero or negative payable total is not rounded, and the rounding difference is
                // cleared.
                textEdit_GerdShodeh.EditValue = 0;
            }
            //-----------
            if (!checkEdit_BiroonBar.Checked)
            {
                // With checkEdit_BiroonBar unchecked, AfterKharidOk 0 copies the payable total
                // into cash unless my_SpeedInvoiceDATA.FNesieh is nonzero. Values 1 and 2 copy it
                // into textEdit_Nesiyeh unless FNaghd is nonzero. Any other value leaves both
                // fields alone.
                switch (m_SoftwareSettingDA.GetIdByName("AfterKharidOk"))
                {
                    case 0:
                        //----------------
                        if (my_SpeedInvoiceDATA.FNesieh == 0)
                        {
                            textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                        }
                        //----------------
                        break;
                    case 1:
                    case 2:
                        //----------------
                        if (my_SpeedInvoiceDATA.FNaghd == 0)
                        {
                            textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                        }
                        //----------------
                        break;
                }
            }
            else
            {
                // When checkEdit_BiroonBar and checkEdit_Peik are both checked, cash is zeroed and
                // the whole payable total goes to textEdit_Nesiyeh, whatever AfterKharidOk says.
                if (checkEdit_Peik.Checked)
                {
                    //----------------
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                    //----------------
                }
                else
                {
                    // With checkEdit_Peik unchecked, the same AfterKharidOk rules apply as when
                    // checkEdit_BiroonBar is unchecked.
                    switch (m_SoftwareSettingDA.GetIdByName("AfterKharidOk"))
                    {
                        case 0:
                            //----------------
                            if (my_SpeedInvoiceDATA.FNesieh == 0)
                            {
                                textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                            }
                            //----------------
                            break;
                        case 1:
                        case 2:
                            //----------------
                            if (my_SpeedInvoiceDATA.FNaghd == 0)
                            {
                                textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                            }
                            //----------------
                            break;
                    }
                }
            }
            //-------------
            RefeshSecondMonitorForm();
        }

        /// <summary>
        /// Opens AdjustmentList modally with false as its argument. The using block disposes it
        /// once the dialog closes. Any exception from creating or showing it is shown in a message
        /// box.
        /// </summary>
        private void barButtonItem_Adjustment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //------------
                using (Welvevik.WinUI.List.AdjustmentList _AdjustmentList = new Welvevik.WinUI.List.AdjustmentList(false))
                {
                    _AdjustmentList.ShowDialog();
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(this, Ex.Message);
            }
        }
    }
}
