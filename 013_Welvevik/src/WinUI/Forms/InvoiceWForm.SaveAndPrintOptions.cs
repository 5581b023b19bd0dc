/*
 * Computes an invoice's totals, checks and records the invoice, controls whether the form may
 * close, and stores the chosen print count. Refresh_NumericTotalPrice writes the total, service,
 * discount, added-tax and payable amounts into the form's text editors. JustSaveInvoice reads
 * those editors back and checks them against each other and against the customer's limits. It then
 * calls SabtFori, which records the invoice, sends or queues SMS messages, sets _ForceClose and
 * closes the form. InvoiceWForm_FormClosing uses _ForceClose to choose between asking the user to
 * confirm and refusing to close while the grid still has rows.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Rebuilds every amount from the grid rows and rounds each one to a whole number with the
        /// "{0:N0}" format-and-parse step. For example, 1234.6 formats as "1,235" and parses back
        /// as 1235. The payable amount is total + service + added tax − discount. Example: total
        /// 200,000 with a 10% discount gives 20,000; 9% added tax on the remaining 180,000 gives
        /// 16,200; with no service the payable amount is 196,200.
        /// </summary>
        private void Refresh_NumericTotalPrice()
        {

            // The grid's DataSource must be an IEnumerable<InvoiceWItemGrid_DapperDATA>, because
            // the as-cast gives null for any other type and ToList would then throw. An empty grid
            // sums to 0.
            decimal sum_totalPrice = (this.gridControl1.DataSource as IEnumerable<InvoiceWItemGrid_DapperDATA>).ToList().Sum(item => item.TotalPrice);

            // Later steps read the rounded total back from this editor rather than using
            // sum_totalPrice, so every percentage below is based on the whole-number total.
            this.textEdit_TotalPrice.EditValue = Convert.ToDecimal(string.Format("{0:N0}", sum_totalPrice));

            // The service is computed as a percentage only when the invoice is not marked
            // BiroonBar. Otherwise the service editor keeps whatever value it already holds.
            // Example: 10% of 150,000 gives 15,000.
            if (ServiceIsByPercent && !this.checkEdit_BiroonBar.Checked)
            {
                this.textEdit_Service.EditValue = Convert.ToDecimal(this.textEdit_ServiceDarsad.EditValue) * Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) / 100;
                this.textEdit_Service.EditValue = Convert.ToDecimal(string.Format("{0:N0}", this.textEdit_Service.EditValue));
            }

            // When "RFID" is found in SplashForm._Kit after its first character, the discount
            // always comes from the percent editor and DiscountIsByPercent is ignored.
            if (SplashForm._Kit.IndexOf("RFID") > 0)
            {
                this.textEdit_Discount.EditValue = Convert.ToDecimal(this.textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) / 100;

            }
            else
            {
                if (DiscountIsByPercent)
                {
                    // A non-zero TakhfifPersent on the customer takes precedence over the percent
                    // typed in the form. When DiscountIsByPercent is false, neither branch runs
                    // and the discount typed by the user is kept.
                    if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent == 0)
                    {
                        this.textEdit_Discount.EditValue = Convert.ToDecimal(this.textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) / 100;
                    }
                    else
                    {
                        this.textEdit_Discount.EditValue = my_SpeedInvoiceDATA.theCustomer.TakhfifPersent * Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) / 100;
                    }
                }
            }

            // This rounding runs on every path, including a discount that the user typed by hand.
            this.textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", this.textEdit_Discount.EditValue));

            // Percentage-based added tax is charged on the total after the discount. The service
            // is not part of that base. When the flag is off, the added-tax editor's existing
            // value goes into the payable amount unchanged.
            if (AfzoodehIsPercent)
            {
                this.textEdit_Afzoodeh.EditValue = Convert.ToDecimal(this.textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) - Convert.ToDecimal(this.textEdit_Discount.EditValue)) / 100;
                this.textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", this.textEdit_Afzoodeh.EditValue));
                this.textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) + Convert.ToDecimal(this.textEdit_Service.EditValue) + Convert.ToDecimal(this.textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(this.textEdit_Discount.EditValue);
            }
            else
            {
                this.textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(this.textEdit_TotalPrice.EditValue) + Convert.ToDecimal(this.textEdit_Service.EditValue) + Convert.ToDecimal(this.textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(this.textEdit_Discount.EditValue);
            }
        }

        /// <summary>
        /// Runs on every close attempt, including the one SabtFori triggers itself. Setting
        /// e.Cancel keeps the form open.
        /// </summary>
        private void InvoiceWForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The scale's live-weight timer is stopped before any of the checks below. As a
            // result, it is stopped even when the close is then cancelled.
            if (SplashForm._Kit.IndexOf("PosScaleDibal") > 0)
            {
                if (UsePosScaleDibal)
                {
                    if (PosScaleDibalFloatPanel_USControl != null)
                    {
                        if (PosScaleDibalFloatPanel_USControl.timer_GetLiveWeight.Enabled)
                        {
                            PosScaleDibalFloatPanel_USControl.timer_GetLiveWeight.Enabled = false;
                        }

                    }
                }
            }

            // When either of these flags is set, the form closes with no confirmation and no check
            // of the grid.
            if (_RestoreFormClick)
                return;

            if (myLockForm.forceclose)
                return;

            // SabtFori sets _ForceClose before calling Close, so this path skips the confirmation
            // prompt. A new invoice that still has grid rows is nevertheless kept open.
            if (_ForceClose)
            {
                if (NewMode)
                {
                    if (this.gridView1.DataRowCount > 0)
                    {
                        e.Cancel = true;
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nچون این فاکتور دارای کالا می باشد لذا نمی توانید فرم را ببندید ");
                    }
                }
            }
            else
            {
                // Outside NewMode the form closes without a prompt. In NewMode, answering No
                // cancels the close.
                if (NewMode)
                {
                    if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        if (this.gridView1.DataRowCount > 0)
                        {
                            e.Cancel = true;
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nچون این فاکتور دارای کالا می باشد لذا نمی توانید فرم را ببندید ");
                        }
                        else
                        {
                            // The user confirmed and the grid is empty, so the autosave record is
                            // deleted and its id is reset to 0 before the form closes.
                            this.m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                            this.my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();

                            InvoiceAutoSaveId = 0;
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the printer-name dialog with mode 'S' and waits for it to close. Any exception
        /// from the dialog is shown as a message instead of propagating.
        /// </summary>
        private void barButtonItem_PrintSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SetPrinterNameForm f = new SetPrinterNameForm('S');
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The seven Print0–Print6 handlers work as one radio group. Each sets the other six items
        /// to the opposite of the clicked item. Checking Print0 clears the rest, and unchecking it
        /// checks all six others. The item's index is saved under "InvoiceWFewPrint" whether the
        /// click checked or unchecked it.
        /// </summary>
        private void barCheckItem_Print0_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.barCheckItem_Print1.Checked = !this.barCheckItem_Print0.Checked;
            this.barCheckItem_Print2.Checked = !this.barCheckItem_Print0.Checked;
            this.barCheckItem_Print3.Checked = !this.barCheckItem_Print0.Checked;
            this.barCheckItem_Print4.Checked = !this.barCheckItem_Print0.Checked;
            this.barCheckItem_Print5.Checked = !this.barCheckItem_Print0.Checked;
            this.barCheckItem_Print6.Checked = !this.barCheckItem_Print0.Checked;
            this.m_InvoicePrintSettingDA.UpdateId("InvoiceWFewPrint", 0);
        }
        /// <summary>
        /// Same pattern as Print0, with index 1 saved.
        /// </summary>
        private void barCheckItem_Print1_ItemClick(object sender, ItemClickEventArgs e)
        {

            this.barCheckItem_Print0.Checked = !this.barCheckItem_Print1.Checked;
            this.barCheckItem_Print2.Checked = !this.barCheckItem_Print1.Checked;
            this.barCheckItem_Print3.Checked = !this.barCheckItem_Print1.Checked;
            this.barCheckItem_Print4.Checked = !this.barCheckItem_Print1.Checked;
            this.barCheckItem_Print5.Checked = !this.barCheckItem_Print1.Checked;
            this.barCheckItem_Print6.Checked = !this.barCheckItem_Print1.Checked;
            this.m_InvoicePrintSettingDA.UpdateId("InvoiceWFewPrint", 1);
        }
        /// <summary>
        /// Same pattern, with index 2 saved.
        /// </summary>
        private void barCheckItem_Print2_ItemClick(object sender, ItemClickEventArgs e)
        {

            this.barCheckItem_Print0.Checked = !this.barCheckItem_Print2.Checked;
            this.barCheckItem_Print1.Checked = !this.barCheckItem_Print2.Checked;
            this.barCheckItem_Print3.Checked = !this.barCheckItem_Print2.Checked;
            this.barCheckItem_Print4.Checked = !this.barCheckItem_Print2.Checked;
            this.barCheckItem_Print5.Checked = !this.barCheckItem_Print2.Checked;
            this.barCheckItem_Print6.Checked = !this.barCheckItem_Print2.Checked;
            this.m_InvoicePrintSettingDA.UpdateId("InvoiceWFewPrint", 2);
        }
        /// <summary>
        /// Same pattern, with index 3 saved.
        /// </summary>
        private void barCheckItem_Print3_ItemClick(object sender, ItemClickEventArgs e)
        {

            this.barCheckItem_Print0.Checked = !this.barCheckItem_Print3.Checked;
            this.barCheckItem_Print1.Checked = !this.barCheckItem_Print3.Checked;
            this.barCheckItem_Print2.Checked = !this.barCheckItem_Print3.Checked;
            this.barCheckItem_Print4.Checked = !this.barCheckItem_Print3.Checked;
            this.barCheckItem_Print5.Checked = !this.barCheckItem_Print3.Checked;
            this.barCheckItem_Print6.Checked = !this.barCheckItem_Print3.Checked;
            this.m_InvoicePrintSettingDA.UpdateId("InvoiceWFewPrint", 3);
        }

        /// <summary>
        /// Same pattern, with index 4 saved.
        /// </summary>
        private void barCheckItem_Print4_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.barCheckItem_Print0.Checked = !this.barCheckItem_Print4.Checked;
            this.barCheckItem_Print1.Checked = !this.barCheckItem_Print4.Checked;
            this.barCheckItem_Print2.Checked = !this.barCheckItem_Print4.Checked;
            this.barCheckItem_Print3.Checked = !this.barCheckItem_Print4.Checked;
            this.barCheckItem_Print5.Checked = !this.barCheckItem_Print4.Checked;
            this.barCheckItem_Print6.Checked = !this.barCheckItem_Print4.Checked;
            this.m_InvoicePrintSettingDA.UpdateId("InvoiceWFewPrint", 4);
        }
        /// <summary>
        /// Same pattern, with index 5 saved.
        /// </summary>
        private void barCheckItem_Print5_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.barCheckItem_Print0.Checked = !this.barCheckItem_Print5.Checked;
            this.barCheckItem_Print1.Checked = !this.barCheckItem_Print5.Checked;
            this.barCheckItem_Print2.Checked = !this.barCheckItem_Print5.Checked;
            this.barCheckItem_Print3.Checked = !this.barCheckItem_Print5.Checked;
            this.barCheckItem_Print4.Checked = !this.barCheckItem_Print5.Checked;
            this.barCheckItem_Print6.Checked = !this.barCheckItem_Print5.Checked;
            this.m_InvoicePrintSettingDA.UpdateId("InvoiceWFewPrint", 5);
        }

        /// <summary>
        /// Same pattern, with index 6 saved.
        /// </summary>
        private void barCheckItem_Print6_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.barCheckItem_Print0.Checked = !this.barCheckItem_Print6.Checked;
            this.barCheckItem_Print1.Checked = !this.barCheckItem_Print6.Checked;
            this.barCheckItem_Print2.Checked = !this.barCheckItem_Print6.Checked;
            this.barCheckItem_Print3.Checked = !this.barCheckItem_Print6.Checked;
            this.barCheckItem_Print4.Checked = !this.barCheckItem_Print6.Checked;
            this.barCheckItem_Print5.Checked = !this.barCheckItem_Print6.Checked;
            this.m_InvoicePrintSettingDA.UpdateId("InvoiceWFewPrint", 6);
        }
        /// <summary>
        /// Runs the validation checks in order and stops at the first one that fails, showing a
        /// message. Only when all of them pass does it call SabtFori and then RefreshPanelMovaghat.
        /// The amounts checked are the editor values, rounded again to whole numbers.
        /// </summary>
        private void JustSaveInvoice()
        {

            if (this.lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n طرف حسابی انتخاب نشده است . ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            // In the "Amoozeshgahi" kit, saving is refused once the stored invoice count is
            // greater than SplashForm._MaxCountOfSpeedInvoiceInAmozeshgahi.
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
            {
                if (m_SpeedInvoiceDA.RetCountOfSpeedInvoice() > SplashForm._MaxCountOfSpeedInvoiceInAmozeshgahi)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان پلاس ، نمیتوانید بیشتر از این تعداد ، فاکتور صادر نمایید ");
                    return;
                }
            }
            if (Convert.ToDecimal(this.textEdit_Naghd.EditValue) < 0 || Convert.ToDecimal(this.textEdit_Nesiyeh.EditValue) < 0 || Convert.ToDecimal(this.textEdit_GhabelePardakht.EditValue) < 0)
            {
                XtraMessageBox.Show(this, "مبلغ منفی مورد قبول نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            decimal sums = Convert.ToDecimal(this.textEdit_TotalPrice.EditValue);
            sums = Convert.ToDecimal(string.Format("{0:N0}", sums));

            decimal servicz = Convert.ToDecimal(this.textEdit_Service.EditValue);
            servicz = Convert.ToDecimal(string.Format("{0:N0}", servicz));

            decimal afzoodehh = Convert.ToDecimal(this.textEdit_Afzoodeh.EditValue);
            afzoodehh = Convert.ToDecimal(string.Format("{0:N0}", afzoodehh));

            decimal discountt = Convert.ToDecimal(this.textEdit_Discount.EditValue);
            discountt = Convert.ToDecimal(string.Format("{0:N0}", discountt));

            decimal ghabelepardakhtt = Convert.ToDecimal(this.textEdit_GhabelePardakht.EditValue);
            ghabelepardakhtt = Convert.ToDecimal(string.Format("{0:N0}", ghabelepardakhtt));

            decimal gerdshodeh = Convert.ToDecimal(this.textEdit_GerdShodeh.EditValue);
            gerdshodeh = Convert.ToDecimal(string.Format("{0:N0}", gerdshodeh));


            // If the amounts balance without any rounding adjustment, GerdShodeh is cleared so
            // that a leftover adjustment cannot break the check below.
            if (sums + servicz + afzoodehh - discountt == ghabelepardakhtt)
            {
                this.textEdit_GerdShodeh.EditValue = 0;
                gerdshodeh = 0;
            }

            // The adjustment has to make up exactly the difference. Example: 100,000 + 0 service +
            // 9,000 tax − 0 discount = 109,000. A payable amount of 110,000 then passes only with
            // GerdShodeh equal to 1,000.
            if (sums + servicz + afzoodehh - discountt + gerdshodeh != ghabelepardakhtt)
            {
                XtraMessageBox.Show("جمع جبری مبالغ خالص ، سرویس ، تخفیف و ارزش افزوده با مبلغ قابل پرداخت برابر نمی باشد \nلطفا بررسی فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // The discount limit is a percentage of the rounded total. Example: a total of 500,000
            // with a limit of 5 allows at most 25,000. A limit of 0 or less disables the check.
            if (HomePageForm.CurrentUser_Data.LimitPercentTakhfifKolli)
            {
                decimal limit = HomePageForm.CurrentUser_Data.LimitPercentTakhfifKolliValue;

                if (limit > 0)
                {
                    decimal limitMablagh = (sums * limit) / 100;

                    if (discountt > limitMablagh)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n مقدار تخفیف کلی در نظر گرفته شده ، بیشتر از حد مجاز می باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }

            // Cash and credit are compared without rounding against the rounded payable amount, so
            // they must add up to it exactly.
            decimal naghd = Convert.ToDecimal(this.textEdit_Naghd.EditValue);
            decimal nesiyeh = Convert.ToDecimal(this.textEdit_Nesiyeh.EditValue);
            if (naghd + nesiyeh != ghabelepardakhtt)
            {
                XtraMessageBox.Show(this, "جمع مبالغ نقد ، نسیه و کارت با مبلغ خالص برابر نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // The credit check runs only when part of the invoice is on credit and the customer
            // has an Etebar above 0. Example: balance 2,000,000 + credit 500,000 + uncollected
            // checks 300,000 + credit on other invoices 400,000 = 3,200,000, which exceeds an
            // Etebar of 3,000,000.
            if (Convert.ToDecimal(this.textEdit_Nesiyeh.EditValue) > 0)
            {
                if (my_SpeedInvoiceDATA.theCustomer.Etebar > 0)
                {
                    int cust = Convert.ToInt32(this.lookUpEdit_Customer.EditValue);

                    decimal bedehkarimali = m_CustomerDA.RetMandehHesab(cust);

                    // Only uncollected checks from this customer are counted, meaning those with
                    // VosoolSanadId 0.
                    string where = " AND CustomerSourceId=" + cust + " AND VosoolSanadId=0 ";
                    decimal sumcheklandevani = m_CheckDA.SumCheckLandevani(where);

                    // The current invoice's own id is excluded so that its credit amount is not
                    // counted a second time next to textEdit_Nesiyeh.
                    string strWhere = " AND (SpeedInvoiceId <> " + my_SpeedInvoiceDATA.SpeedInvoiceId + ")";
                    decimal sumvfi = m_SpeedInvoiceDA.SumNesiehOfCustomer(cust, strWhere);

                    if (bedehkarimali + Convert.ToDecimal(this.textEdit_Nesiyeh.EditValue) + sumcheklandevani + sumvfi > my_SpeedInvoiceDATA.theCustomer.Etebar)
                    {
                        // The warning depends on a software setting. Only FactOutOfEtebar actually
                        // blocks the save, so with just the warning the invoice is still recorded.
                        if (this.m_SoftwareSettingDA.GetBoolByName("WarningEtebar"))
                        {
                            XtraMessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n لطفا مجددا بررسی نمائید ");
                        }
                        if (my_SpeedInvoiceDATA.theCustomer.FactOutOfEtebar)
                        {
                            XtraMessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n به همین علت ، شما قادر به ثبت فاکتور نخواهید بود ");
                            return;
                        }
                    }
                }
            }
            this.SabtFori();
            this.RefreshPanelMovaghat();


        }
        /// <summary>
        /// Handler for the save-without-print button. All of the work is done in
        /// ZakhirehForNoPrintButtonClick.
        /// </summary>
        private void barButtonItem_ZakhirehForiNoPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ZakhirehForNoPrintButtonClick();
        }
        /// <summary>
        /// Records the invoice built from the grid and editors, sends the related SMS messages, and
        /// closes the form. A negative payable amount makes it return without any message.
        /// </summary>
        private void SabtFori()
        {

            decimal ghabelepardakht = Convert.ToDecimal(this.textEdit_GhabelePardakht.EditValue);

            if (ghabelepardakht < 0)
                return;

            var items = this.gridControl1.DataSource as IEnumerable<InvoiceWItemGrid_DapperDATA>;

            List<InvoiceWItemGrid_DapperDATA> list = items.ToList();

            decimal sum_totalPrice = list.Sum(item => item.TotalPrice);

            if (sum_totalPrice < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // When NoRepeatProduct is on, any ProductId that appears in more than one row blocks
            // the save.
            if (NoRepeatProduct)
            {
                var duplicates = list
                    .GroupBy(x => x.ProductId)
                    .Where(g => g.Count() > 1);

                if (duplicates.Any())
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \nدر فاکتور کالای تکراری ثبت شده است  ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    List<int> _Loglist = new List<int>();
                    foreach (var item in list)
                    {
                        _Loglist.Add(item.ProductId);
                    }

                    // Collects, in grid order, every id whose count is above 1. Example: ids [5,
                    // 8, 5] give [5, 5], and the name of product 5 is reported.
                    List<int> onlyRepeat = new List<int>();
                    foreach (var item in _Loglist)
                    {
                        if (list.Count(el => el.ProductId == item) > 1)
                            onlyRepeat.Add(item);
                    }

                    if (onlyRepeat.Count > 0)
                    {
                        var productname = m_ProductDA.GetProductNameById(onlyRepeat[0]);
                        XtraMessageBox.Show(this, "اولین کالایی که تکرار شده است = " + productname);
                    }
                    return;
                }
            }

            CustomerData customer = new CustomerData();

            decimal _Nesiyeh, _Naghd;
            bool _BiroonBar;

            // Cash, credit and BiroonBar are captured before the save, so the SMS texts below use
            // the values entered at the moment of saving.
            _Nesiyeh = Convert.ToDecimal(this.textEdit_Nesiyeh.EditValue);
            _Naghd = Convert.ToDecimal(this.textEdit_Naghd.EditValue);
            _BiroonBar = this.checkEdit_BiroonBar.Checked;

            this.my_SpeedInvoiceDATA.CustomerId = Convert.ToInt32(this.lookUpEdit_Customer.EditValue);
            // The customer is reloaded by id, so the NoNesieh, SMS and mobile checks below use the
            // stored record rather than the one loaded earlier.
            this.my_SpeedInvoiceDATA.theCustomer = this.m_CustomerDA.GetByIdByDapper(this.my_SpeedInvoiceDATA.CustomerId);
            string shamsiDate = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The current date is converted to Shamsi and back to Miladi before it is stored as
            // StartDate.
            this.my_SpeedInvoiceDATA.StartDate = this.m_CommonDA.ShamsiToMiladi(shamsiDate);
            this.my_SpeedInvoiceDATA.StartTime = this.m_CommonDA.CurrentTimeLong();

            customer = this.my_SpeedInvoiceDATA.theCustomer;

            bool _UseSMSTankYou = customer.UseSMSTankYou;
            bool _SendSms = customer.SendSms;

            // Customers marked NoNesieh cannot be given any credit amount.
            if (customer.NoNesieh && (Convert.ToDecimal(this.textEdit_Nesiyeh.EditValue) > 0))
            {
                XtraMessageBox.Show(this, "کاربر گرامی ! \n به این طرف حساب نمیتوانید نسیه بدهید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            string customermobile = customer.OfficeMobile;

            // The prompt appears only when OfficeMobile equals the empty string. A null value does
            // not match. A mobile entered in the dialog is used only for the thank-you SMS, while
            // the later messages check customer.OfficeMobile.
            if (customermobile == "" && this.m_SoftwareSettingDA.GetBoolByName("RequestMobile"))
            {
                RequestMobileForm f = new RequestMobileForm();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.my_SpeedInvoiceDATA.TheSpeedInvoiceMobileDATA = f.My_SpeedInvoiceMobileDATA;

                    customermobile = this.my_SpeedInvoiceDATA.TheSpeedInvoiceMobileDATA.Mobile;
                }
            }


            // The thank-you SMS is sent before SpeedInvoiceSabt records the invoice. If the
            // SMSTankYou text is blank, the user is told instead.
            if (_UseSMSTankYou == true && !string.IsNullOrEmpty(customermobile))
            {
                string tankmessage = this.m_SoftwareSettingDA.GetStringByName("SMSTankYou");
                if (tankmessage.Trim() != "")
                {
                    this.SendSMSTankYouToOneMobileSpeedInvoice(customermobile, tankmessage, customer.CustomerId);
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \nدر فرم تنظیمات نرم افزار ، متن اس ام اس تشکر را تنظیم نکرده اید");
                }
            }

            // reverse is passed by value and is not changed afterwards, so it stays 1 and the SMS
            // block below runs after every save.
            int reverse = 1;

            this.SpeedInvoiceSabt(reverse);

            if (reverse != 0)
            {
                if (_SendSms && !string.IsNullOrEmpty(customer.OfficeMobile))
                {
                    // The message states the total of cash plus credit, then lists only the parts
                    // that are above 0, plus the discount when it is positive. Example: 300,000
                    // cash and 200,000 credit give a total of 500,000.
                    string message = "فاکتور برگشت از فروش با مبلغ کل " + string.Format("{0:N0}", _Naghd + _Nesiyeh) + " " + this.m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                    message = message + "جزئیات دریافت مبلغ فاکتور به شرح :";
                    if (_Naghd > 0)
                    {
                        message = message + string.Format("{0:N0}", _Naghd) + " " + this.m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                    }
                    if (_Nesiyeh > 0)
                    {
                        message = message + string.Format("{0:N0}", _Nesiyeh) + " " + this.m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نسیه ";
                    }
                    if (Convert.ToDecimal(this.textEdit_Discount.EditValue) > 0)
                    {
                        message = message + " و مبلغ " + string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Discount.EditValue)) + " " + this.m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                    }
                    message = message + "می باشد. ";
                    message = message + "\nمورخه : " + this.m_CommonDA.MiladiToShamsi(DateTime.Now);

                    this.SendSMSToOneCustomerFromSpeed(customer, message, true);

                }
                // For BiroonBar invoices, an SMSCenter record is inserted with SendSMS set to
                // false. This happens only when both the SendSMS and InvoiceOuterSMS settings are
                // on.
                if (_BiroonBar && !string.IsNullOrEmpty(customer.OfficeMobile))
                {
                    if (this.m_SoftwareSettingDA.GetBoolByName("SendSMS") && this.m_SoftwareSettingDA.GetBoolByName("InvoiceOuterSMS"))
                    {
                        string message = "مشترک گرامی : \n" + customer.FullName + "\n";
                        message = message + "فاکتور بیرون بر برگشت از فروش با مبلغ کل " + string.Format("{0:N0}", _Naghd + _Nesiyeh) + " " + this.m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ارسال شد . ";
                        message = message + "\nمورخه : " + this.m_CommonDA.MiladiToShamsi(DateTime.Now) + "\n";
                        message = message + "ساعت : " + this.m_CommonDA.CurrentTimeLong() + "\n";
                        message = message + "با تشکر از خرید شما \n" + this.m_SoftwareSettingDA.GetStringByName("MyName");

                        SMSCenterDATA my_SMSCenterDATA = new SMSCenterDATA();
                        my_SMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        my_SMSCenterDATA.Number = customer.OfficeMobile;
                        my_SMSCenterDATA.Message = message;
                        my_SMSCenterDATA.SendSMS = false;
                        string shamsiinsertDate = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                        my_SMSCenterDATA.InsertDate = this.m_CommonDA.ShamsiToMiladi(shamsiinsertDate);
                        my_SMSCenterDATA.InsertTime = this.m_CommonDA.CurrentTimeLong();
                        my_SMSCenterDATA.CustomerId = customer.CustomerId;

                        this.m_SMSCenterDA.Insert(my_SMSCenterDATA);
                    }
                }
            }

            // The invoice number controls are hidden, and the customer may be reset to the
            // default, before the form closes.
            this.labelControl_InvoiceNumber.Visible = false;
            this.textEdit_InvoiceNumber.Visible = false;

            if (this.m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
            {
                this.lookUpEdit_Customer.EditValue = this.m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            }

            // _ForceClose makes InvoiceWForm_FormClosing skip the confirmation prompt. In NewMode,
            // however, it still cancels the close if the grid has rows.
            _ForceClose = true;
            this.Close();


        }

    }
}
