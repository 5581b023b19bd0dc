/*
 * Saves a quick restaurant-type ('R') sales invoice from this form's grid and payment fields,
 * queues customer SMS text and resets the form for the next sale. SabtFori is the entry point: it
 * reads the payment amounts and customer, rejects credit for customers flagged NoNesieh, may ask
 * for a desk and location, and then calls InvoiceSabt. InvoiceSabt rebuilds my_InvoiceDATA's
 * items, adjustments and payment split, requires cash plus credit plus card to equal the total,
 * then inserts or updates and reports the outcome in _InvoiceSabtSaved, which SabtFori reads
 * afterwards. In new mode InvoiceSabt then calls ClearAfter_FaktorSabtShod, which empties the
 * payment fields and replaces my_InvoiceDATA, so SabtFori must capture what it needs beforehand;
 * in edit mode the form is closed instead.
 */
using System;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.SearchLookUp;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Runtime;
using Newtonsoft.Json.Linq;

using DevExpress.XtraDashboardLayout;
using SSP1126.PcPos;
using System.Collections.Concurrent;

using System.Management;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Shared between InvoiceSabt and SabtFori: false at the start of every InvoiceSabt call
        /// and set true only when Insert returns a positive value or Update reports Result 0, so
        /// any early return from a validation check leaves it false.
        /// </summary>
        private bool _InvoiceSabtSaved;
        /// <summary>
        /// Runs one save attempt and then the follow-up SMS steps; InvoiceSabt does the validation
        /// and the database write, and this method only decides whether to call it and what to do
        /// after it.
        /// </summary>
        private void SabtFori()
        {
            // A negative value in textEdit_GhabelePardakht stops the save silently, with no
            // message and none of the form reset at the end of this method.
            if (Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) < 0)
                return;
            CustomerData theCustomer = new CustomerData();
            bool SendSMS;
            // The amounts are copied into locals now because, when a new invoice is saved,
            // InvoiceSabt calls ClearAfter_FaktorSabtShod, which sets these editors back to 0
            // before the SMS text below is built from them.
            decimal FNesieh = Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
            decimal CashBonamount = Convert.ToDecimal(textEdit_Bon.EditValue);
            decimal FNaghd = Convert.ToDecimal(textEdit_Naghd.EditValue);
            decimal FCart = Convert.ToDecimal(textEdit_Pos.EditValue);
            decimal FDiscount = Convert.ToDecimal(textEdit_Discount.EditValue);

            bool OuterOrder = checkEdit_BiroonBar.Checked;
            // The customer is loaded fresh by id, so the SMS flags and mobile number used below
            // come from the stored customer record and not from any earlier copy.
            my_InvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            my_InvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_InvoiceDATA.CustomerId);
            my_InvoiceDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
            my_InvoiceDATA.TimeUser = m_CommonDA.CurrentTimeLong();

            // Keeps a reference to the customer object on the current invoice; my_InvoiceDATA is
            // replaced during a new-mode save, but this local still points to the customer the
            // invoice was written for.
            theCustomer = my_InvoiceDATA.theCustomer;
            bool UseSMSTankYou = theCustomer.UseSMSTankYou;
            SendSMS = theCustomer.SendSms;
            bool SabtFactor = false;
            // Blocks any credit amount for a customer with NoNesieh set; the check happens before
            // anything is written, and the form is not reset.
            if (theCustomer.NoNesieh && Convert.ToDecimal(textEdit_Nesiyeh.EditValue) > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی ! \n به این طرف حساب نمیتوانید نسیه بدهید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            // Three routes lead to InvoiceSabt: an outer order (checkEdit_BiroonBar) saves at once
            // and keeps whatever LocationId and DeskNumber the invoice already holds; an in-house
            // order on a PC with UseDesk on saves only if the desk dialog returns OK; any other
            // in-house order saves with location and desk both 0.
            if (!OuterOrder)
            {
                // PC-level settings are keyed by this machine's host name, trimmed and
                // lower-cased, so the same setting name can have a different value on each
                // workstation.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseDesk"))
                {
                    // The dialog opens with the invoice's current location, desk and guest count,
                    // and only on OK are its choices copied back and the location record reloaded
                    // by the chosen id.
                    DeskNumberForm myDeskNumberForm = new DeskNumberForm(my_InvoiceDATA.LocationId, my_InvoiceDATA.DeskNumber, my_InvoiceDATA.FewGuest);
                    if (myDeskNumberForm.ShowDialog() == DialogResult.OK)
                    {
                        SabtFactor = true;
                        my_InvoiceDATA.DeskNumber = myDeskNumberForm.myDeskNumber;
                        my_InvoiceDATA.LocationId = myDeskNumberForm.myLocationId;
                        my_InvoiceDATA.FewGuest = myDeskNumberForm.FewGuest;
                        my_InvoiceDATA.TheLocation = m_RestInvoiceLocationDA.GetById(my_InvoiceDATA.LocationId);
                        InvoiceSabt();
                    }
                }
                else
                {
                    SabtFactor = true;
                    my_InvoiceDATA.LocationId = 0;
                    my_InvoiceDATA.DeskNumber = 0;
                    InvoiceSabt();
                }
            }
            else
            {
                SabtFactor = true;
                InvoiceSabt();
            }

            // SabtFactor is set whenever InvoiceSabt was called; _InvoiceSabtSaved is set only
            // when InvoiceSabt saved the invoice and did not return early from its own checks.
            if (SabtFactor && _InvoiceSabtSaved)
            {
                // Both SMS blocks run only when InvoiceSabt was reached and its save succeeded, so
                // a cancelled desk dialog or a failed check sends nothing.
                if (SendSMS && !String.IsNullOrEmpty(theCustomer.OfficeMobile))
                {
                    // The stated total is cash plus credit plus card; the bon amount is listed
                    // later as a part but is not added to this total. For example, cash 100000,
                    // credit 50000 and card 0 give a total of 150000, written with N0 as a whole
                    // number with the current culture's group separators.
                    string mylocalSMSText = "فاکتور فروش" + " با مبلغ کل " + string.Format("{0:N0}", (FNaghd + FNesieh + FCart)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                    mylocalSMSText += "جزئیات دریافت مبلغ فاکتور به شرح :";
                    // Each payment part and the discount is added to the text only when it is
                    // above zero, so a cash-only sale lists just the cash line.
                    if (FNaghd > 0)
                    {
                        mylocalSMSText += string.Format("{0:N0}", FNaghd) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                    }
                    if (FNesieh > 0)
                    {
                        mylocalSMSText += string.Format("{0:N0}", FNesieh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نسیه ";
                    }
                    if (CashBonamount > 0)
                    {
                        mylocalSMSText += string.Format("{0:N0}", CashBonamount) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + "  پرداخت بُن ";
                    }
                    if (FCart > 0)
                    {
                        mylocalSMSText += string.Format("{0:N0}", FCart) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت  به حساب " + lookUpEdit_CartBank.EditValue;
                    }
                    if (FDiscount > 0)
                    {
                        mylocalSMSText += " و مبلغ " + string.Format("{0:N0}", FDiscount) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                    }
                    mylocalSMSText += "می باشد. ";
                    mylocalSMSText += "\nمورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now);

                    // The message is built only from the values captured before the save, together
                    // with the customer captured at the start of the method.
                    SendSMSToOneCustomerFromSpeed(theCustomer, mylocalSMSText, SendSMS);
                }

                // A second message is written for outer orders only when the customer has a mobile
                // number and both software-wide settings, SendSMS and InvoiceOuterSMS, are on; it
                // is independent of the customer's own SendSms flag.
                if (OuterOrder && !String.IsNullOrEmpty(theCustomer.OfficeMobile) && m_SoftwareSettingDA.GetBoolByName("SendSMS") && m_SoftwareSettingDA.GetBoolByName("InvoiceOuterSMS"))
                {
                    string mylocalSMSText = "مشترک گرامی : \n" + theCustomer.FullName + "\n";
                    mylocalSMSText += "فاکتور بیرون بر فروش" + " با مبلغ کل " + string.Format("{0:N0}", (FNaghd + FNesieh + FCart)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ارسال شد . ";
                    mylocalSMSText += "\nمورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now) + "\n";
                    mylocalSMSText += "ساعت : " + m_CommonDA.CurrentTimeLong() + "\n";
                    mylocalSMSText += "با تشکر از خرید شما \n" + m_SoftwareSettingDA.GetStringByName("MyName");

                    // This text is not sent here; it is stored as an SMSCenterDATA row with
                    // SendSMS set to false, tied to the current user and the customer.
                    SMSCenterDATA theSMSCenter = new SMSCenterDATA();
                    theSMSCenter.UserId = HomePageForm.CurrentUser_Data.UserId;
                    theSMSCenter.Number = theCustomer.OfficeMobile;
                    theSMSCenter.Message = mylocalSMSText;
                    theSMSCenter.SendSMS = false;

                    // Today's date goes through MiladiToShamsi and back through ShamsiToMiladi,
                    // the same conversion used to build InvoiceDate from the date editor's text.
                    string ShamsiSmsDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    theSMSCenter.InsertDate = m_CommonDA.ShamsiToMiladi(ShamsiSmsDate);
                    theSMSCenter.InsertTime = m_CommonDA.CurrentTimeLong();
                    theSMSCenter.CustomerId = theCustomer.CustomerId;
                    m_SMSCenterDA.Insert(theSMSCenter);
                }

            }
            // This reset runs on every path that gets past the first checks, including a cancelled
            // desk dialog or a failed validation inside InvoiceSabt.
            labelControl_InvoiceNumber.Visible = false;
            textEdit_InvoiceNumber.Visible = false;
            // When a default customer is configured, the customer lookup goes back to it even if
            // the save did not happen.
            if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
            {
                lookUpEdit_Customer.EditValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            }
        }


        /// <summary>
        /// Prepares the form for the next quick invoice: clears payments and adjustments, reapplies
        /// the default service, extra-charge and discount values, and replaces my_InvoiceDATA with
        /// a new object, keeping only the customer and the user. It is called from InvoiceSabt
        /// after a new-mode save.
        /// </summary>
        private void ClearAfter_FaktorSabtShod()
        {
            // Grid rows are deleted only when this PC's DellInvoiceRows setting is false; when it
            // is true, the rows stay for the next sale.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows"))
            {
                myJustDelAllRow();
            }

            textEdit_Service.EditValue = 0;
            textEdit_Afzoodeh.EditValue = 0;
            textEdit_Discount.EditValue = 0;
            textEdit_Naghd.EditValue = 0;
            textEdit_Nesiyeh.EditValue = 0;
            textEdit_Bon.EditValue = 0;
            textEdit_Pos.EditValue = 0;
            // The outer-order check box keeps its state when this PC's NoChangeStateOfOuti setting
            // is on, and is unchecked otherwise.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoChangeStateOfOuti"))
            {
                checkEdit_BiroonBar.Checked = false;
            }
            AdjustmentDATA theAdjustment = new AdjustmentDATA();
            // The service defaults are applied only when this PC's ForiService setting is on and
            // the configured adjustment exists. A percentage adjustment stores a fraction, so a
            // BaseValue of 0.1 puts 10 through FixedMyNumber_Dot into the percent editor; a fixed
            // adjustment goes straight into the amount editor. In every other case both editors
            // are disabled, and nothing in this method enables them again.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService"))
            {
                int ForiServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                theAdjustment = m_AdjustmentDA.GetByIdByDapper(ForiServiceAdjustmentId);
                if (theAdjustment != null)
                {
                    ServiceIsByPercent = theAdjustment.IsPercent;
                    if (ServiceIsByPercent)
                    {
                        textEdit_ServiceDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(theAdjustment.BaseValue * 100));
                    }
                    else
                    {
                        textEdit_Service.EditValue = theAdjustment.BaseValue;
                    }
                }
                else
                {
                    textEdit_ServiceDarsad.Enabled = false;
                    textEdit_Service.Enabled = false;
                }
            }
            else
            {
                textEdit_ServiceDarsad.Enabled = false;
                textEdit_Service.Enabled = false;
            }


            // Same pattern as the service block, using this PC's ForiAfzoodeh setting and the
            // ForiAfzoodehAdjustmentId adjustment, with AfzoodehIsPercent recording which editor
            // holds the default.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh"))
            {
                int ForiAfzoodehAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                theAdjustment = m_AdjustmentDA.GetByIdByDapper(ForiAfzoodehAdjustmentId);

                if (theAdjustment != null)
                {
                    AfzoodehIsPercent = theAdjustment.IsPercent;
                    if (AfzoodehIsPercent)
                    {
                        textEdit_AfzoodehDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(theAdjustment.BaseValue * 100));
                    }
                    else
                    {
                        textEdit_Afzoodeh.EditValue = theAdjustment.BaseValue;
                    }
                }
                else
                {
                    textEdit_AfzoodehDarsad.Enabled = false;
                    textEdit_Afzoodeh.Enabled = false;
                }
            }
            else
            {
                textEdit_AfzoodehDarsad.Enabled = false;
                textEdit_Afzoodeh.Enabled = false;
            }


            // Unlike service and extra charge, the discount adjustment is loaded whatever the PC
            // setting is; the ForiTakhfif check further down only decides afterwards whether the
            // editors stay enabled, so a default discount value can still be placed in a disabled
            // editor.
            theAdjustment = m_AdjustmentDA.GetByIdByDapper(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));
            if (theAdjustment != null)
            {
                DiscountIsByPercent = theAdjustment.IsPercent;
                if (DiscountIsByPercent)
                {
                    // The customer's TakhfifPersent is already a percentage, so it is not
                    // multiplied by 100. For example, 5 stays 5, while an adjustment of 0.05
                    // becomes 5.
                    // It is read from the customer that the next invoice will carry.
                    int nextCustomerId = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac") ? m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac") : Convert.ToInt32(lookUpEdit_Customer.EditValue);
                    var nextCustomer = m_CustomerDA.GetByIdByDapper(nextCustomerId);
                    if (nextCustomer != null && nextCustomer.TakhfifPersent > 0)
                    {
                        textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(nextCustomer.TakhfifPersent));
                    }
                    else
                    {
                        textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(theAdjustment.BaseValue * 100));
                    }
                }
                else
                {
                    textEdit_Discount.EditValue = theAdjustment.BaseValue;
                }
            }
            else
            {
                textEdit_DiscountDarsad.Enabled = false;
                textEdit_Discount.Enabled = false;
            }

            // Applied after the default values so that the PC setting has the final say on whether
            // the discount can be edited.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif"))
            {
                textEdit_DiscountDarsad.Enabled = false;
                textEdit_Discount.Enabled = false;
            }
            // These flags are cleared so that the next invoice does not start with them set.
            if (_HasTajmiDIGI)
            {
                _HasTajmiDIGI = false;
            }
            if (_HasTajmiDIBAL)
            {
                _HasTajmiDIBAL = false;
            }

            if (_HasTajmiDIGI_MizanNet)
            {
                _HasTajmiDIGI_MizanNet = false;
            }

            if (_HasTajmiRadin)
            {
                _HasTajmiRadin = false;
            }

            // The next invoice's customer is the configured default when IsDefaultCustIdForFac is
            // on, otherwise whoever is selected now; the lookup and the new invoice object are
            // both set to that id.
            int CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
            {
                CustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            }
            lookUpEdit_Customer.EditValue = CustomerId;

            // The user id is read before my_InvoiceDATA is replaced, because the new InvoiceData
            // would not carry it; the user record is then reloaded by that id.
            int OldUserId = 0;
            OldUserId = my_InvoiceDATA.UserId;

            my_InvoiceDATA = new InvoiceData();
            my_InvoiceDATA.CustomerId = CustomerId;
            my_InvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(CustomerId);

            my_InvoiceDATA.UserId = OldUserId;
            my_InvoiceDATA.theUsers = m_UserDA.GetById(OldUserId);

            // NewMode true makes the next InvoiceSabt call insert instead of update.
            _FaktorSabtShod = false;
            NewMode = true;
            // the next invoice takes the next restaurant number, as the form's opening gives the first
            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber('R');
            this.Text = "فاکتور فروش فوری ";
        }

        /// <summary>
        /// Builds my_InvoiceDATA from the form and writes it. Checks run in order (shift, then each
        /// grid row, then the payment balance), and any failure shows a message and returns before
        /// the write, with _InvoiceSabtSaved left false. Stock warnings do not stop the save.
        /// </summary>
        private void InvoiceSabt()
        {
            // The totals below are built up with += inside the row loop, so they are zeroed first;
            // otherwise a second attempt on the same object after a failed check would count
            // earlier rows twice.
            _InvoiceSabtSaved = false;
            my_InvoiceDATA.TotalProduct = 0;
            my_InvoiceDATA.SubTotalPrice = 0;
            my_InvoiceDATA.TotalVazn = 0;

            my_InvoiceDATA.SumMaliatSatri = 0;
            my_InvoiceDATA.SumAvarezSatri = 0;
            my_InvoiceDATA.SumTakhfifSatri = 0;

            my_InvoiceDATA.InvoiceNumber = Convert.ToInt32(textEdit_InvoiceNumber.EditValue);
            my_InvoiceDATA.Outer_Order = checkEdit_BiroonBar.Checked;

            // The courier list is rebuilt on every call and holds at most one entry: the chosen
            // courier, with its amount taken from the HazinehPeik software setting.
            my_InvoiceDATA.TheInvoiceVaseteh.Clear();
            if (checkEdit_Peik.Checked && lookUpEdit_Peik.EditValue != null)
            {
                InvoiceVasetehDATA theInvoiceVasetehData = new InvoiceVasetehDATA();
                theInvoiceVasetehData.VasetehId = Convert.ToInt32(lookUpEdit_Peik.EditValue);
                theInvoiceVasetehData.InvoiceId = my_InvoiceDATA.InvoiceId;
                theInvoiceVasetehData.Value_Porsant = m_SoftwareSettingDA.GetDecimalByName("HazinehPeik");
                my_InvoiceDATA.TheInvoiceVaseteh.Add(theInvoiceVasetehData);
            }


            // Type 'R' matches the type that ClearAfter_FaktorSabtShod passes to MaxInvoiceNumber
            // when it numbers the next invoice.
            my_InvoiceDATA.InvoiceType = 'R';

            my_InvoiceDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
            // The settlement date is set equal to the invoice date.
            my_InvoiceDATA.TasviehDate = my_InvoiceDATA.InvoiceDate;
            my_InvoiceDATA.TimeUser = m_InvoiceDA.CurrentTimeLong();
            my_InvoiceDATA.Description = Convert.ToString(textEdit_InvoiceDescription.EditValue).Trim();
            my_InvoiceDATA.EndComment = "";

            // The cash account is fixed: the codes 101 and 0001 joined give the code 1010001 used
            // to look up the Sarfasl record whose id becomes CaschId.
            my_InvoiceDATA.theCasch.Col_Code = "101";
            my_InvoiceDATA.theCasch.Moien_Code = "0001";
            my_InvoiceDATA.theCasch.Tafzili_Code = "";
            SarfaslDATA theSarfasl;
            theSarfasl = m_SarfaslDA.GetSarfaslByCode("1010001");
            my_InvoiceDATA.CaschId = theSarfasl.SarfaslId;



            // A shift is required; without one the method returns before any item is built.
            if (lookUpEdit_Shift.EditValue != null)
            {
                my_InvoiceDATA.ShiftId = Convert.ToInt32(lookUpEdit_Shift.EditValue);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n انتخاب یک شیفت الزامی می باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            // Column filters are cleared first so that DataRowCount and GetRow(i) cover every grid
            // row and not only the ones that pass a filter.
            my_InvoiceDATA.InvoiceItem.Clear();
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                InvoiceItemData theInvoiceItem = new InvoiceItemData();
                InvoiceRItemGrid_DapperDATA mygrid = gridView1.GetRow(i) as InvoiceRItemGrid_DapperDATA;
                // The first row with a negative price or total, or a count of zero or less, stops
                // the save; the message uses the 1-based row number i + 1.
                if (mygrid.TotalPrice < 0 || mygrid.Price < 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (mygrid.Few <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }


                // Stock figures come from the product's record in the row's warehouse, so the same
                // product can show different warnings in different warehouses.
                Product_AnbarDATA theProduct_Anbar_Data = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mygrid.AnbarId, mygrid.ProductId);

                theInvoiceItem.AnbarId = mygrid.AnbarId;
                theInvoiceItem.TheAnbar = theProduct_Anbar_Data.TheAnbar;

                theInvoiceItem.ProductId = mygrid.ProductId;
                theInvoiceItem.TheProduct = theProduct_Anbar_Data.TheProduct;
                // With the personnel-food option checked, any product not marked Personeli stops
                // the save.
                if (checkEdit_PersoneliFood.Checked && !theInvoiceItem.TheProduct.Personeli)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا توجه به اینکه گزینه غذاهای پرسنلی را انتخاب نموده اید \n" + theInvoiceItem.TheProduct.ProductName + "\n جزء غذاهای پرسنلی نمی باشد ، لطفا این غذا را حذف نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                theInvoiceItem.ProductCode = mygrid.ProductCode;

                theInvoiceItem.BaseUOMId = mygrid.BaseUOMId;
                theInvoiceItem.TheBaseUOM = m_UOMDA.GetByIdByDapper(mygrid.BaseUOMId);

                theInvoiceItem.UOMId = mygrid.UOMId;
                theInvoiceItem.theUOM = m_UOMDA.GetByIdByDapper(mygrid.UOMId);

                theInvoiceItem.FewInUOM = mygrid.FewInUOM;
                theInvoiceItem.Few = mygrid.Few;
                // TotalProduct adds the counts as entered, in each row's own unit, without
                // converting them to the base unit.
                my_InvoiceDATA.TotalProduct += theInvoiceItem.Few;

                // Warnings only: the sale goes on after the message. In another unit the count is
                // converted first; for example, Exist 20, MinValue 5 and 2 units with
                // ConvertionFactor 10 give 20 - 20 = 0, which is below 5, so the warning appears.
                if (!DontShowMinValueWarninig && theProduct_Anbar_Data.MinValue > 0)
                {
                    if (theInvoiceItem.BaseUOMId == theInvoiceItem.UOMId)
                    {
                        if (theProduct_Anbar_Data.Exist - theInvoiceItem.Few < theProduct_Anbar_Data.MinValue)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای " + theInvoiceItem.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        Pro_UOMDATA my_Pro_UOMData = m_ProUOMDA.GetByProductId_UOMId(theInvoiceItem.ProductId, theInvoiceItem.UOMId);
                        if (theProduct_Anbar_Data.Exist - (theInvoiceItem.Few * my_Pro_UOMData.ConvertionFactor) < theProduct_Anbar_Data.MinValue)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای " + theInvoiceItem.TheProduct.ProductName + " پس از تائید فروش ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                // The reorder check uses <= while the minimum check uses <. For example, Exist 10,
                // ReorderPoint 8 and a count of 2 in the base unit give 8, which triggers this
                // warning but would not trigger a minimum warning at 8.
                if (!DontShowReorderPointWarninig && theProduct_Anbar_Data.ReorderPoint > 0)
                {
                    if (theInvoiceItem.BaseUOMId == theInvoiceItem.UOMId)
                    {
                        if (theProduct_Anbar_Data.Exist - theInvoiceItem.Few <= theProduct_Anbar_Data.ReorderPoint)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای " + theInvoiceItem.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        Pro_UOMDATA my_Pro_UOMData = m_ProUOMDA.GetByProductId_UOMId(theInvoiceItem.ProductId, theInvoiceItem.UOMId);
                        if (theProduct_Anbar_Data.Exist - (theInvoiceItem.Few * my_Pro_UOMData.ConvertionFactor) <= theProduct_Anbar_Data.ReorderPoint)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای " + theInvoiceItem.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                }


                theInvoiceItem.price = mygrid.Price;
                // Amounts are rounded to whole units by formatting with N0 and parsing back. For
                // example, 12345.6 becomes "12,346" and then 12346 when the current culture uses a
                // comma as the group separator.
                theInvoiceItem.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", (mygrid.SubTotalPrice)));
                theInvoiceItem.DiscountPercent = mygrid.DiscountPercent;
                theInvoiceItem.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", (mygrid.DiscountValue)));
                my_InvoiceDATA.SumTakhfifSatri += theInvoiceItem.DiscountValue;

                theInvoiceItem.Maliat = Convert.ToDecimal(string.Format("{0:N0}", (mygrid.Maliat)));
                my_InvoiceDATA.SumMaliatSatri += theInvoiceItem.Maliat;

                theInvoiceItem.Avarez = Convert.ToDecimal(string.Format("{0:N0}", (mygrid.Avarez)));
                my_InvoiceDATA.SumAvarezSatri += theInvoiceItem.Avarez;

                theInvoiceItem.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", (mygrid.TotalPrice)));
                // The invoice subtotal is the sum of the rounded row totals, so it can differ from
                // the sum of the unrounded grid values.
                my_InvoiceDATA.SubTotalPrice += theInvoiceItem.TotalPrice;
                theInvoiceItem.Description = mygrid.Description;
                theInvoiceItem.PurchasePrice = mygrid.PurchasePrice;
                theInvoiceItem.AvePurchasePrice = mygrid.AvePurchasePrice;

                my_InvoiceDATA.InvoiceItem.Add(theInvoiceItem);
            }

            // Charges and discount are rebuilt from the editors on every call, and the adjustment
            // list is cleared so an earlier attempt leaves no entries behind.
            my_InvoiceDATA.TotalCharge = 0;
            my_InvoiceDATA.TotalDiscount = 0;
            my_InvoiceDATA.StatusId = 1;

            my_InvoiceDATA.TheInvoiceAdjustment.Clear();

            // An adjustment line is added only when its amount editor is above zero. BaseValue
            // always comes from the percent editor and Amount from the amount editor, whichever
            // kind the adjustment is.
            if (Convert.ToDecimal(textEdit_Service.EditValue) > 0)
            {
                InvoiceAdjustmentDATA myInvoiceChargeData = new InvoiceAdjustmentDATA();
                myInvoiceChargeData.InvoiceId = my_InvoiceDATA.InvoiceId;

                myInvoiceChargeData.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                myInvoiceChargeData.Ispercent = ServiceIsByPercent;
                myInvoiceChargeData.BaseValue = Convert.ToDecimal(textEdit_ServiceDarsad.EditValue);
                myInvoiceChargeData.Amount = Convert.ToDecimal(textEdit_Service.EditValue);
                myInvoiceChargeData.CommentLine = "";
                my_InvoiceDATA.TheInvoiceAdjustment.Add(myInvoiceChargeData);

                // The service amount sets TotalCharge and the extra charge below adds to it, so
                // this order matters: reversed, the service would overwrite the extra charge.
                my_InvoiceDATA.TotalCharge = myInvoiceChargeData.Amount;
            }

            if (Convert.ToDecimal(textEdit_Afzoodeh.EditValue) > 0)
            {
                InvoiceAdjustmentDATA myInvoiceChargeData = new InvoiceAdjustmentDATA();
                myInvoiceChargeData.InvoiceId = my_InvoiceDATA.InvoiceId;

                myInvoiceChargeData.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"); ;
                myInvoiceChargeData.Ispercent = AfzoodehIsPercent;
                myInvoiceChargeData.BaseValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue);
                myInvoiceChargeData.Amount = Convert.ToDecimal(textEdit_Afzoodeh.EditValue);
                myInvoiceChargeData.CommentLine = "";
                my_InvoiceDATA.TheInvoiceAdjustment.Add(myInvoiceChargeData);

                my_InvoiceDATA.TotalCharge += myInvoiceChargeData.Amount;
            }

            if (Convert.ToDecimal(textEdit_Discount.EditValue) > 0)
            {
                InvoiceAdjustmentDATA myInvoiceChargeData = new InvoiceAdjustmentDATA();
                myInvoiceChargeData.InvoiceId = my_InvoiceDATA.InvoiceId;

                myInvoiceChargeData.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                myInvoiceChargeData.Ispercent = DiscountIsByPercent;
                myInvoiceChargeData.BaseValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue);
                myInvoiceChargeData.Amount = Convert.ToDecimal(textEdit_Discount.EditValue);
                myInvoiceChargeData.CommentLine = "";
                my_InvoiceDATA.TheInvoiceAdjustment.Add(myInvoiceChargeData);

                my_InvoiceDATA.TotalDiscount = myInvoiceChargeData.Amount;
            }



            my_InvoiceDATA.GerdShodeh = Convert.ToDecimal(textEdit_GerdShodeh.EditValue);

            // For example, subtotal 200000, service 20000, extra charge 0, discount 10000 and
            // GerdShodeh 0 give a TotalPrice of 210000.
            my_InvoiceDATA.TotalPrice = (my_InvoiceDATA.SubTotalPrice + my_InvoiceDATA.TotalCharge - my_InvoiceDATA.TotalDiscount + my_InvoiceDATA.GerdShodeh);

            my_InvoiceDATA.FNaghd = Convert.ToDecimal(textEdit_Naghd.EditValue);
            my_InvoiceDATA.FNesieh = Convert.ToDecimal(textEdit_Nesiyeh.EditValue);

            // A card amount counts only when a bank account is chosen; with no account, FCart is
            // forced to 0 even if a value was typed.
            if (lookUpEdit_CartBank.EditValue != null)
            {
                my_InvoiceDATA.FCart = Convert.ToDecimal(textEdit_Pos.EditValue);
                my_InvoiceDATA.BankAccountIdForCart = Convert.ToInt32(lookUpEdit_CartBank.EditValue);
                my_InvoiceDATA.TheBankAccountForCart = m_BankAccountsDA.GetById(my_InvoiceDATA.BankAccountIdForCart);
            }
            else
            {
                my_InvoiceDATA.FCart = 0;
                my_InvoiceDATA.BankAccountIdForCart = 0;
            }


            // The invoice is saved only when cash plus credit plus card equals the total exactly.
            // For example, a total of 210000 paid with 160000 cash and 50000 typed as card but no
            // bank chosen sums to 160000, so the save is refused. The bon amount is not part of
            // this sum.
            if (my_InvoiceDATA.TotalPrice != (my_InvoiceDATA.FNaghd + my_InvoiceDATA.FNesieh + my_InvoiceDATA.FCart))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "جمع مبالغ نقد ، نسیه و کارت با مبلغ کل برابر نمی باشد \nلطفا بررسی فرمایید\nبه دلیل خطای پیش آمده فاکتور ثبت نمی شود ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            my_InvoiceDATA.Personeli = checkEdit_PersoneliFood.Checked;
            if (NewMode)
            {
                // In new mode, success means Insert returned a positive value.
                _InvoiceSabtSaved = m_InvoiceDA.Insert(my_InvoiceDATA, false, "", false) > 0;
            }
            else
            {
                // In edit mode, the last-update user, date and time are stamped before Update;
                // only Result 0 counts as saved, while -1 and any other value each show their own
                // message and leave the flag false.
                int InvoiceId = my_InvoiceDATA.InvoiceId;
                int Result = 0;
                my_InvoiceDATA.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                my_InvoiceDATA.LastUpdateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                my_InvoiceDATA.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                m_InvoiceDA.Update(my_InvoiceDATA, false, out Result, false, true);
                if (Result == 0)
                {
                    _InvoiceSabtSaved = true;
                }
                else if (Result == -1)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
                else
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }

            }


            // In new mode, ClearAfter_FaktorSabtShod runs whether or not the insert succeeded, and
            // returns before the close; in edit mode the form closes after the update attempt.
            if (NewMode)
            {
                ClearAfter_FaktorSabtShod();
                return;
            }

            this.Close();
        }

    }
}
