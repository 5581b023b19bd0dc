/*
 * Queues invoice SMS messages and keeps the invoice's money fields consistent while the user edits
 * them. The SMS method writes unsent records to the SMS center table: one for the customer, and
 * optionally copies for every stored extra mobile number. The stock check walks the rows of
 * gridView1 and compares the quantity requested per warehouse and product with the stored balance.
 * The RFID handler selects a customer from a scanned card. The remaining handlers restrict typing,
 * clamp percentages to 100, and derive Service, Afzoodeh, Discount and GhabelePardakht from
 * TotalPrice, where each assignment can fire the next field's change handler.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using VPCPOS;

namespace Welvevik.WinUI.Forms
{
   public partial class InvoiceRForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Three guards run before anything is stored: the customer needs a non-empty OfficeMobile,
        /// the SendSMS setting must be on, and the ShomarehFerestandeh setting must be non-empty.
        /// Each failed guard only shows a message box. The sender number goes into the
        /// _ShomarehFerestandeh field, but this method uses it only for the emptiness check.
        /// </summary>
        public void SendSMSToOneCustomerFromSpeed(CustomerData theCustomer, string _SMSText, bool _SendMandehTarafAzGhabl)
        {
            if (theCustomer.OfficeMobile == "")
            {
                XtraMessageBox.Show(" برای طرف حساب   " + theCustomer.FirstName + " " + theCustomer.LastName + " شماره موبایلی ثبت نشده است ",
                                        "اخطار  ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            else
            {
                if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
                {
                    _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                    if (_ShomarehFerestandeh == "")
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .",
                                            "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        string SMSNumber = "";
                        string SMSMessage = "";
                        string officeSMSMessage = _SMSText;
                        // A positive RetMandehHesab result is worded as a debt and a negative one
                        // as a credit, using its absolute value. For example, -1500000 formatted
                        // with N0 prints as 1,500,000 in the current culture's grouping, followed
                        // by the UnitMali print setting. Zero gets its own sentence.
                        if (_SendMandehTarafAzGhabl)
                        {
                            decimal _MandehTarafAzGhabl = this.m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);
                            if (_MandehTarafAzGhabl > 0)
                            {

                                officeSMSMessage += "بدون احتساب این فاکتور شما مبلغ " + String.Format("{0:N0}", _MandehTarafAzGhabl) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار می باشید . ";
                            }
                            else if (_MandehTarafAzGhabl < 0)
                            {

                                officeSMSMessage += "بدون احتساب این فاکتور شما مبلغ " + String.Format("{0:N0}", Math.Abs(_MandehTarafAzGhabl)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار می باشید . ";
                            }
                            else
                            {
                                officeSMSMessage += "بدون احتساب این فاکتور مانده حساب شما صفر می باشد ";
                            }
                        }
                        // The MyName setting is appended after a newline as the last line of every
                        // message, including the copies built below.
                        officeSMSMessage += "\n" + m_SoftwareSettingDA.GetStringByName("MyName");

                        SMSNumber = theCustomer.OfficeMobile;
                        SMSMessage = officeSMSMessage;
                        // Records are stored with SendSMS = false, so this method queues messages
                        // rather than sending them. The date is passed through MiladiToShamsi and
                        // back through ShamsiToMiladi before it is stored.
                        try
                        {
                            SMSCenterDATA sMSCenterDATA = new SMSCenterDATA();
                            sMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            sMSCenterDATA.Number = SMSNumber;
                            sMSCenterDATA.Message = SMSMessage;
                            sMSCenterDATA.SendSMS = false;
                            string _Date = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            sMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(_Date);
                            sMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                            sMSCenterDATA.CustomerId = theCustomer.CustomerId;
                            this.m_SMSCenterDA.Insert(sMSCenterDATA);


                            // The field is created on demand here because this method may run
                            // before anything else has set m_MyPcDefaultDA.
                            if (m_MyPcDefaultDA == null)
                                m_MyPcDefaultDA = new MyPcDefaultDA();

                            // This per-machine setting is keyed by the host name, trimmed and
                            // lowercased. Copies are queued only when both this machine setting
                            // and the customer's own SmsToMobileJanebi flag are true.
                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi"))
                            {
                                if (theCustomer.SmsToMobileJanebi)
                                {
                                    // These appends happen after the customer's record was
                                    // inserted, so only the copies carry the user name and the
                                    // customer's name.
                                    SMSMessage += " کاربر:" + HomePageForm.CurrentUser_Data.UserName + " ، ";
                                    SMSMessage += "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;

                                    MobileNumberDA _MobileNumberDA = new MobileNumberDA();
                                    // FindDTO("") supplies the list of extra numbers. When the
                                    // list is empty, no copies are queued and no error is shown.
                                    IList<MobileNumberDTO> m_MobileNumberList = (IList<MobileNumberDTO>)_MobileNumberDA.FindDTO("");
                                    if (m_MobileNumberList.Count > 0)
                                    {
                                        string[] SMSNumberJanebi = new string[m_MobileNumberList.Count];
                                        string[] SMSMessageJanebi = new string[m_MobileNumberList.Count];


                                        for (int i = 0; i < m_MobileNumberList.Count; i++)
                                        {
                                            SMSNumberJanebi[i] = m_MobileNumberList[i].MobileNumber;
                                            SMSMessageJanebi[i] = SMSMessage;

                                            // A new SMSCenterDATA is built on each pass, so each
                                            // Insert receives its own object instead of a reused
                                            // one.
                                            sMSCenterDATA = new SMSCenterDATA();
                                            sMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                            sMSCenterDATA.Number = SMSNumberJanebi[i];
                                            sMSCenterDATA.Message = SMSMessageJanebi[i];
                                            sMSCenterDATA.SendSMS = false;
                                            _Date = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            sMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(_Date);
                                            sMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                                            sMSCenterDATA.CustomerId = theCustomer.CustomerId;
                                            this.m_SMSCenterDA.Insert(sMSCenterDATA);
                                        }
                                    }

                                }


                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception during the inserts ends up here as a message box.
                            // Nothing here rolls back records that were inserted before the
                            // failure.
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .",
                                    " تائیدیه "
                                    , MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }


        /// <summary>
        /// Returns true without checking anything when the NegativeSale setting for this host name
        /// is on. Otherwise it stops at the first row whose product and warehouse pair asks for
        /// more than the balance, and returns false with that product's name. Balance is existing
        /// stock minus SumFewInForiSD plus SumFewInForiW. For example, 10 - 3 + 1 = 8: rows of 2×3
        /// and 1×2 need 8, which passes, but 9 would fail. Rows that share a pair are summed
        /// together, so the same total is recomputed for each such row.
        /// </summary>
        bool ControlMojodiKalaInSpeedInvoice(out String _productName)
        {
            bool CanSubmit = true;
            _productName = "";
            if (!this.m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
            {
                this.gridView1.ClearColumnsFilter();
                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {

                    int pId = Convert.ToInt32(this.gridView1.GetRowCellValue(i, "ProductId"));
                    int aId = Convert.ToInt32(this.gridView1.GetRowCellValue(i, "AnbarId"));
                    decimal existFew = this.m_Product_AnbarDA.GetExistByAnbarIdProductId(aId, pId);
                    decimal salesFewTotal = this.m_Product_AnbarDA.SumFewInForiSD(aId, pId);
                    decimal backSalesFewTotal = this.m_Product_AnbarDA.SumFewInForiW(aId, pId);
                    decimal Current_Product_In_Warehouse_Balance = (existFew) - (salesFewTotal) + (backSalesFewTotal);
                    if (FewOfCurrentProductInInvoice(aId, pId) > Current_Product_In_Warehouse_Balance)
                    {
                        CanSubmit = false;
                        _productName = this.m_ProductDA.GetProductNameById(pId);
                        break;
                    }
                }
            }
            return CanSubmit;
        }
        /// <summary>
        /// Adds Few × FewInUOM over the saved items of the given speed invoice that match both the
        /// warehouse and the product. It returns 0 when nothing matches or the list is empty.
        /// </summary>
        decimal FewOfExistProductInDatabaseSpeed(int SpeedInvoice_Id, int Anbar_Id, int Product_Id)
        {
            decimal few;
            few = 0;

            IList<SpeedInvoiceItemDATA> summ = this.m_SpeedInvoiceItemDA.FillSpeedInvoiceList(SpeedInvoice_Id);

            for (int i = 0; i < summ.Count; i++)
            {

                if (summ[i].AnbarId == Anbar_Id && summ[i].ProductId == Product_Id)
                {
                    few = few + (summ[i].Few * summ[i].FewInUOM);
                }
            }
            return few;
        }

        /// <summary>
        /// Uses the same Few × FewInUOM weighting as the database sum, but reads the rows currently
        /// in gridView1. Column filters are cleared first so that DataRowCount and the row indexes
        /// cover every row, not only the visible ones.
        /// </summary>
        decimal FewOfCurrentProductInInvoice(int Anbar_Id, int Product_Id)
        {

            decimal few1;
            few1 = 0;

            gridView1.ClearColumnsFilter();
            for (int i = 0; i < this.gridView1.DataRowCount; i++)
            {
                int _Anbar_Id = Convert.ToInt32(this.gridView1.GetRowCellValue(i, "AnbarId"));
                int prodId = Convert.ToInt32(this.gridView1.GetRowCellValue(i, "ProductId"));
                if (_Anbar_Id == Anbar_Id && prodId == Product_Id)
                {
                    few1 = few1 + (Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "Few")) * Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "FewInUOM")));
                }
            }
            return few1;
        }
        /// <summary>
        /// Only characters that char.IsNumber accepts, plus backspace, get through. That test also
        /// accepts non-Latin digits such as Arabic-Indic ones.
        /// </summary>
        private void textEdit_RFID_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (!char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)8)      //8-> Backspace
                    e.Handled = true;
            }
        }

        /// <summary>
        /// On Enter, blank input is reset and ignored. Otherwise the trimmed text is looked up as a
        /// card id. Only an active card changes lookUpEdit_Customer; an inactive or unknown card
        /// only updates the status text and leaves the current customer as it was. Update()
        /// repaints the status box right away, before the customer change is processed.
        /// </summary>
        private void textEdit_RFID_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                if (Convert.ToString(this.textEdit_RFID.EditValue).Trim() == "")
                {
                    this.textEdit_RFID.EditValue = "";
                    return;
                }

                CustomerRFIDDATA customerRFIDDATA = this.m_CustomerRFIDDA.GetById(Convert.ToString(this.textEdit_RFID.EditValue).Trim());
                if (customerRFIDDATA != null)
                {
                    if (customerRFIDDATA.IsActive)
                    {

                        this.textEdit_RFIDMessage.EditValue = "کارت شناسایی شد ";
                        this.textEdit_RFIDMessage.Update();

                        this.lookUpEdit_Customer.EditValue = customerRFIDDATA.CustomerId;
                    }
                    else
                    {

                        this.textEdit_RFIDMessage.EditValue = "کارت غیر فعال است ";
                        this.textEdit_RFIDMessage.Update();
                    }
                }
                else
                {

                    this.textEdit_RFIDMessage.EditValue = "کارت شناسایی نشد ";
                    this.textEdit_RFIDMessage.Update();
                }
            }
        }

        /// <summary>
        /// Values above 100 are clamped to 100. Text that Convert.ToDecimal rejects, such as an
        /// empty string or "1.2.3", sets Cancel, which keeps focus in the box. A null EditValue
        /// converts to 0 and passes.
        /// </summary>
        private void textEdit_ServiceDarsad_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(this.textEdit_ServiceDarsad.EditValue) > 100)
                {
                    this.textEdit_ServiceDarsad.EditValue = 100;
                }
            }
            catch (Exception ex)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same clamp to 100, with Cancel on unconvertible input, as the service percentage.
        /// </summary>
        private void textEdit_AfzoodehDarsad_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(this.textEdit_AfzoodehDarsad.EditValue) > 100)
                {
                    this.textEdit_AfzoodehDarsad.EditValue = 100;
                }
            }
            catch (Exception ex)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same clamp to 100, with Cancel on unconvertible input, for the discount percentage.
        /// </summary>
        private void textEdit_DiscountDarsad_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(this.textEdit_DiscountDarsad.EditValue) > 100)
                {
                    this.textEdit_DiscountDarsad.EditValue = 100;
                }
            }
            catch (Exception ex)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs only after Validating did not cancel. The text is passed through FixedMyNumber_Dot
        /// and written back, which raises EditValueChanged again and recomputes Service.
        /// </summary>
        private void textEdit_ServiceDarsad_Validated(object sender, EventArgs e)
        {
            this.textEdit_ServiceDarsad.EditValue = this.m_CommonDA.FixedMyNumber_Dot(Convert.ToString(this.textEdit_ServiceDarsad.EditValue));
        }

        private void textEdit_AfzoodehDarsad_Validated(object sender, EventArgs e)
        {
            this.textEdit_AfzoodehDarsad.EditValue = this.m_CommonDA.FixedMyNumber_Dot(Convert.ToString(this.textEdit_AfzoodehDarsad.EditValue));
        }

        private void textEdit_DiscountDarsad_Validated(object sender, EventArgs e)
        {
            this.textEdit_DiscountDarsad.EditValue = this.m_CommonDA.FixedMyNumber_Dot(Convert.ToString(this.textEdit_DiscountDarsad.EditValue));
        }

        /// <summary>
        /// Service = percent × TotalPrice / 100; for example, 10 × 2,000,000 / 100 = 200,000. If
        /// either value fails to convert, the exception is swallowed and Service keeps its old
        /// value.
        /// </summary>
        private void textEdit_ServiceDarsad_EditValueChanged(object sender, EventArgs e)
        {

            try
            {
                this.textEdit_Service.EditValue = Convert.ToDecimal(this.textEdit_ServiceDarsad.EditValue) *
                    Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) / 100;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Afzoodeh is taken from TotalPrice minus Discount, not from TotalPrice alone. For
        /// example, 9 × (1,000,000 - 100,000) / 100 = 81,000.
        /// </summary>
        private void textEdit_AfzoodehDarsad_EditValueChanged(object sender, EventArgs e)
        {

            try
            {
                this.textEdit_Afzoodeh.EditValue = Convert.ToDecimal(this.textEdit_AfzoodehDarsad.EditValue) *
                                                            (Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) - Convert.ToDecimal(this.textEdit_Discount.EditValue)) / 100;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Discount is set first because Afzoodeh's base depends on it. Afzoodeh is then recomputed
        /// from the new Discount, whatever the AfzoodehIsPercent flag says.
        /// </summary>
        private void textEdit_DiscountDarsad_EditValueChanged(object sender, EventArgs e)
        {

            try
            {
                this.textEdit_Discount.EditValue = Convert.ToDecimal(this.textEdit_DiscountDarsad.EditValue) *
                    Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) / 100;


                this.textEdit_Afzoodeh.EditValue = Convert.ToDecimal(this.textEdit_AfzoodehDarsad.EditValue) *
                                                         (Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) - Convert.ToDecimal(this.textEdit_Discount.EditValue)) / 100;


            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// GhabelePardakht = TotalPrice + Service + Afzoodeh - Discount. There is no try/catch
        /// here, so all four boxes must hold values that Convert.ToDecimal accepts.
        /// </summary>
        private void textEdit_Service_EditValueChanged(object sender, EventArgs e)
        {
            this.textEdit_GhabelePardakht.EditValue =
                Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) +
                Convert.ToDecimal(this.textEdit_Service.EditValue) +
                Convert.ToDecimal(this.textEdit_Afzoodeh.EditValue) -
                Convert.ToDecimal(this.textEdit_Discount.EditValue);
        }

        /// <summary>
        /// Amount boxes accept only digits and backspace; the percentage boxes below also accept
        /// '.'.
        /// </summary>
        private void textEdit_Service_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)8)      //8-> Backspace
                    e.Handled = true;
            }
        }

        private void textEdit_Afzoodeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)8)      //8-> Backspace
                    e.Handled = true;
            }
        }

        private void textEdit_Discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)8)      //8-> Backspace
                    e.Handled = true;
            }
        }

        private void textEdit_Naghd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)8)      //8-> Backspace
                    e.Handled = true;
            }
        }

        private void textEdit_Nesiyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)8)      //8-> Backspace
                    e.Handled = true;
            }
        }

        private void textEdit_Pos_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)8)      //8-> Backspace
                    e.Handled = true;
            }
        }

        private void textEdit_Bon_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)8)      //8-> Backspace
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Accepting '.' lets the user type more than one dot. Validating then rejects that text
        /// through the failed decimal conversion.
        /// </summary>
        private void textEdit_ServiceDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.')
            {
                if (!char.IsNumber(e.KeyChar))
                {
                    if (e.KeyChar != (char)8)      //8-> Backspace
                        e.Handled = true;
                }
            }
        }

        private void textEdit_AfzoodehDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.')
            {
                if (!char.IsNumber(e.KeyChar))
                {
                    if (e.KeyChar != (char)8)      //8-> Backspace
                        e.Handled = true;
                }
            }
        }

        private void textEdit_DiscountDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.')
            {
                if (!char.IsNumber(e.KeyChar))
                {
                    if (e.KeyChar != (char)8)      //8-> Backspace
                        e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Service is recomputed when percent mode is on and BiroonBar is unchecked, or else
        /// whenever ServiceDarsad is positive. With a zero percentage outside percent mode, a fixed
        /// Service amount is kept. Afzoodeh is computed here from the Discount value as it stood
        /// before Discount is recomputed further down.
        /// </summary>
        private void textEdit_TotalPrice_EditValueChanged(object sender, EventArgs e)
        {

            if (this.ServiceIsByPercent == true && this.checkEdit_BiroonBar.Checked == false)
            {
                this.textEdit_Service.EditValue = Convert.ToDecimal(this.textEdit_ServiceDarsad.EditValue) *
                                Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) / 100;
            }
            else if (Convert.ToDecimal(this.textEdit_ServiceDarsad.EditValue) > 0)
            {
                this.textEdit_Service.EditValue = Convert.ToDecimal(this.textEdit_ServiceDarsad.EditValue) *
                Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) / 100;
            }

            if (this.AfzoodehIsPercent == true)
            {
                this.textEdit_Afzoodeh.EditValue = Convert.ToDecimal(this.textEdit_AfzoodehDarsad.EditValue) *
                                                         (Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) - Convert.ToDecimal(this.textEdit_Discount.EditValue)) / 100;
            }
            else if (Convert.ToDecimal(this.textEdit_AfzoodehDarsad.EditValue) > 0)
            {
                this.textEdit_Afzoodeh.EditValue = Convert.ToDecimal(this.textEdit_AfzoodehDarsad.EditValue) *
                                                        (Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) - Convert.ToDecimal(this.textEdit_Discount.EditValue)) / 100;
            }


            if (this.DiscountIsByPercent == true)
            {
                this.textEdit_Discount.EditValue = Convert.ToDecimal(this.textEdit_DiscountDarsad.EditValue) *
                 Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) / 100;
            }
            else if (Convert.ToDecimal(this.textEdit_DiscountDarsad.EditValue) > 0)
            {
                this.textEdit_Discount.EditValue = Convert.ToDecimal(this.textEdit_DiscountDarsad.EditValue) *
                 Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) / 100;
            }

            // A zero total resets Service, Afzoodeh, Discount and GerdShodeh to 0, which overrides
            // fixed amounts too, so the payable total below becomes 0.
            if (Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) == 0)
            {
                this.textEdit_Service.EditValue = 0;
                this.textEdit_Afzoodeh.EditValue = 0;
                this.textEdit_Discount.EditValue = 0;
                this.textEdit_GerdShodeh.EditValue = 0;
            }

            this.textEdit_GhabelePardakht.EditValue =
                Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) +
                Convert.ToDecimal(this.textEdit_Service.EditValue) +
                Convert.ToDecimal(this.textEdit_Afzoodeh.EditValue) -
                Convert.ToDecimal(this.textEdit_Discount.EditValue);
        }

        /// <summary>
        /// Same payable formula as the Service handler, so changing any one of the amounts
        /// refreshes the payable total.
        /// </summary>
        private void textEdit_Afzoodeh_EditValueChanged(object sender, EventArgs e)
        {
            this.textEdit_GhabelePardakht.EditValue =
                Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) +
                Convert.ToDecimal(this.textEdit_Service.EditValue) +
                Convert.ToDecimal(this.textEdit_Afzoodeh.EditValue) -
                Convert.ToDecimal(this.textEdit_Discount.EditValue);
        }

        private void textEdit_Discount_EditValueChanged(object sender, EventArgs e)
        {
            Discount_ValueChanged();

        }
        /// <summary>
        /// Unlike the TotalPrice handler, this recomputes Afzoodeh only in percent mode, not when
        /// the percentage is merely positive. For example, total 1,000,000, service 0, discount
        /// 100,000 and 9% give Afzoodeh 81,000 and a payable total of 981,000.
        /// </summary>
        private void Discount_ValueChanged()
        {

            if (this.AfzoodehIsPercent == true)
            {
                this.textEdit_Afzoodeh.EditValue = Convert.ToDecimal(this.textEdit_AfzoodehDarsad.EditValue) *
                                                            (Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) - Convert.ToDecimal(this.textEdit_Discount.EditValue)) / 100;
            }

            this.textEdit_GhabelePardakht.EditValue =
                 Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) +
                 Convert.ToDecimal(this.textEdit_Service.EditValue) +
                 Convert.ToDecimal(this.textEdit_Afzoodeh.EditValue) -
                 Convert.ToDecimal(this.textEdit_Discount.EditValue);
        }
    }
}
