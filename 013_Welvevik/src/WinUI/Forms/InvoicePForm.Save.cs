/*
 * Validates a pre-invoice entered in InvoicePForm and saves it to the database when the confirm
 * button is clicked. simpleButton_Taeed_Click runs a chain of checks and returns at the first one
 * that fails, after showing a message: grid rows, locked period, the user's allowed date window,
 * customer, negative amounts, the daily limit per customer and duplicate numbers. It then rebuilds
 * the totals and item list of the shared my_PreInvoiceDATA from the grid rows, rounding money to
 * whole units. If ShowAdjustmentFormAfterInvoiceP is off, it computes the total itself and saves.
 * Otherwise the object first passes through PreInvoiceAdjustmentForm and PreInvoiceMaliForm. After
 * an insert the form is reset for the next pre-invoice, and after an update it closes.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using System.Net;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Each check below returns early and leaves the form open, so the user can correct the
        /// input and click again. Both the insert path and the update path finish by clearing the
        /// auto-save record held in InvoiceAutoSaveId.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Column filters and find text are cleared first, so DataRowCount and GetRow(i) below
            // cover every row in the grid, not only the rows a filter leaves visible.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            // An invoice with no rows is rejected before any database call is made.
            if (this.gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی ، سطری در فاکتور ثبت نشده است");
                return;
            }


            //برای چک کردن قفل نبودن دوران مالی
            my_PreInvoiceDATA.PreInvoiceDate = m_CommonDA.ShamsiToMiladi(this.dateEdit_InvoiceDate.Text);
            // isLock is passed by ref as DateOfFirstDaemiSanad requires, but its value is not read
            // afterwards. Only the returned date is compared: an invoice dated before it is
            // refused.
            bool isLock = false;
            if (my_PreInvoiceDATA.PreInvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref isLock))
            {
                XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }



            //برای چک تعداد روز های مجاز یک کاربر
            DateTime slm = my_PreInvoiceDATA.PreInvoiceDate;
            int NumDayAfte;
            int NumDayBefor;
            // The comparison also assigns NumDayAfte from the current user's allowance. For
            // example, with an allowance of 3, an invoice dated 5 days after today gives 5 > 3 and
            // is refused, while one dated 3 days ahead passes.
            if ((slm - DateTime.Now.Date).Days > (NumDayAfte = HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad))
            {
                // An allowance of zero gets a separate message, because then only today's date is
                // accepted in that direction.
                if (NumDayAfte == 0)
                {
                    XtraMessageBox.Show(
                                      "کاربر گرامی : \n\n" +
                                      "شما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" +
                                      "شما فقط به تاریخ امروز اجازه ثبت سند دارید "
                                      , " ",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Error,
                                      MessageBoxDefaultButton.Button1);

                    return;
                }
                XtraMessageBox.Show(
                                      "کاربر گرامی : \n\n" +
                                      "شما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" +
                                      "شما حداکثر " + NumDayAfte + " روز بعد از تاریخ امروز اجازه ثبت سند دارید"

                                      , " ",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Error,
                                      MessageBoxDefaultButton.Button1);
                return;
            }
            else if ((DateTime.Now.Date - my_PreInvoiceDATA.PreInvoiceDate).Days > (NumDayBefor = HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad))
            {
                if (NumDayBefor == 0)
                {
                    XtraMessageBox.Show(
                                     "کاربر گرامی : \n\n" +
                                     "شما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" +
                                     "شما فقط به تاریخ امروز اجازه ثبت سند دارید "
                                     , " ",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Error,
                                     MessageBoxDefaultButton.Button1);

                    return;
                }
                XtraMessageBox.Show(
                                     "کاربر گرامی : \n\n" +
                                     "شما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" +
                                     "شما حداکثر " + NumDayBefor + " روز قبل از تاریخ امروز اجازه ثبت سند دارید"
                                     , " ",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Error,
                                     MessageBoxDefaultButton.Button1);

                return;
            }





            // A customer must be chosen before its id can be converted.
            if (this.lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }
            my_PreInvoiceDATA.CustomerId = Convert.ToInt32(this.lookUpEdit_Customer.EditValue);
            // The customer is loaded again from the database instead of trusting the lookup list.
            // A null result means the record was deleted after the list was filled.
            my_PreInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_PreInvoiceDATA.CustomerId);
            if (my_PreInvoiceDATA.theCustomer == null)
            {
                XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // IsValidCustomer decides whether this customer fits the current invoice type. A false
            // result stops the save.
            if (IsValidCustomer(my_PreInvoiceDATA.theCustomer) == false)
            {
                XtraMessageBox.Show(this, "این طرف حساب برای این این نوع فاکتور ، معتبر نمی باشد ");
                return;
            }

            // Sums TotalPrice over the grid's data source as a whole. A negative invoice total is
            // refused here, before individual rows are checked.
            decimal sumTotalPriceInGrid = (gridControl1.DataSource as IEnumerable<InvoicePItemGrid_DapperDATA>).ToList().Sum(item => item.TotalPrice);
            if (sumTotalPriceInGrid < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK,
               MessageBoxIcon.Error);
                return;
            }
            // The per-day limit applies only to new pre-invoices. Editing an existing one never
            // counts against it.
            if (this.NewMode == true)
            {
                var UpLimitPreInvoiceOneDay = m_SoftwareSettingDA.GetIdByName("UpLimitPreInvoiceOneDay");
                // A setting of zero or less turns the limit off. With a limit of 2 and two
                // pre-invoices already stored for this customer on that date,
                // FewPreInvoiceAtOneDay returns 2, 2 >= 2 holds, and the third is refused.
                if (UpLimitPreInvoiceOneDay > 0)
                {
                    if (m_PreInvoiceDA.FewPreInvoiceAtOneDay(Convert.ToInt32(this.lookUpEdit_Customer.EditValue), m_CommonDA.ShamsiToMiladi(this.dateEdit_InvoiceDate.Text)) >= UpLimitPreInvoiceOneDay)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                  "طبق تنظیمات سیستم تعداد پیش فاکتور صادرشده برای این طرف حساب از حد مجاز بیشتر شده است" + "", " ",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning,
                                  MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }

            // The Vaseteh id and VasetehPorsant are copied only when the checkbox is ticked and a
            // value is chosen. Otherwise the existing values on my_PreInvoiceDATA are left
            // unchanged.
            if (checkEdit_Vaseteh.Checked && this.lookUpEdit_Vaseteh.EditValue != null)
            {
                my_PreInvoiceDATA.VasetehId = Convert.ToInt32(this.lookUpEdit_Vaseteh.EditValue);
                my_PreInvoiceDATA.VasetehPorsant = Convert.ToDecimal(this.textEdit_Porsant.EditValue);
            }

            // tmpInvoice starts as an empty object so it always has a value. In edit mode it is
            // replaced by the stored record, and its TimeUser is reused further down.
            PreInvoiceDATA tmpInvoice = new PreInvoiceDATA();
            try
            {
                // Convert.ToInt32 throws on text that is not a number. The catch below shows that
                // exception's message and stops the save.
                my_PreInvoiceDATA.PreInvoiceNumber = Convert.ToInt32(this.textEdit_InvoiceNumber.EditValue);

                // For a new pre-invoice on a networked setup, the typed number is replaced with
                // the value from MaxPreInvoiceNumber for this type. This is done before the
                // duplicate check runs.
                if (this.NewMode == true && SplashForm._Network)
                {
                    my_PreInvoiceDATA.PreInvoiceNumber = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType);
                }

                //for security
                int oldInvoicePreNumber = 0;
                // In edit mode the stored number is read first, so keeping the invoice's own
                // number is not reported as a duplicate. The warning appears only when the number
                // was changed to one that another pre-invoice of the same type already uses.
                if (this.NewMode == false)
                {
                    tmpInvoice = m_PreInvoiceDA.GetById(my_PreInvoiceDATA.PreInvoiceId);
                    oldInvoicePreNumber = tmpInvoice.PreInvoiceNumber;

                    if (m_PreInvoiceDA.FindDTO(" where PreInvoiceNumber=" + my_PreInvoiceDATA.PreInvoiceNumber + " AND PreInvoiceType='" + my_PreInvoiceDATA.PreInvoiceType + "'").Count > 0 && oldInvoicePreNumber != my_PreInvoiceDATA.PreInvoiceNumber)
                    {
                        if (XtraMessageBox.Show("شماره فاکتور تکراری است . آیا ادامه میدهید ؟", "تکرار", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // For a new pre-invoice, any existing pre-invoice with the same number and
                    // type triggers the warning. The user can still choose Yes and save with the
                    // duplicate number.
                    if (m_PreInvoiceDA.FindDTO(" where PreInvoiceNumber=" + my_PreInvoiceDATA.PreInvoiceNumber + " AND PreInvoiceType='" + my_PreInvoiceDATA.PreInvoiceType + "'").Count > 0)
                    {
                        if (XtraMessageBox.Show(this, "شماره فاکتور تکراری است . آیا ادامه میدهید ؟", "تکرار", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            return;
                        }
                    }

                }

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message, "خطا در شماره فاکتور");
                return;
            }

            // A new pre-invoice is stamped with the current time from CurrentTimeLong. An edited
            // one keeps the TimeUser of its stored record.
            if (this.NewMode == true)
            {
                my_PreInvoiceDATA.TimeUser = m_CommonDA.CurrentTimeLong();
            }
            else
            {
                my_PreInvoiceDATA.TimeUser = tmpInvoice.TimeUser;
            }
            // All header totals are reset because the loop below adds to them with +=. Without
            // this, clicking again after a failed check would add every row a second time.
            my_PreInvoiceDATA.TotalProduct = 0;
            my_PreInvoiceDATA.SubTotalPrice = 0;
            my_PreInvoiceDATA.TotalPrice = 0;
            my_PreInvoiceDATA.TotalVazn = 0;

            my_PreInvoiceDATA.SumMaliat = 0;
            my_PreInvoiceDATA.SumAvarez = 0;

            my_PreInvoiceDATA.SumTakhfifSatri = decimal.Zero;
            // A null description becomes an empty string through Convert.ToString, then it is
            // trimmed.
            my_PreInvoiceDATA.Description = Convert.ToString(this.buttonEdit_InvoiceDescription.EditValue).Trim();


            //PreInvoiceItemDATA
            this.my_PreInvoiceDATA.ThePreInvoiceItem.Clear();
            // The item list is cleared just before this loop and rebuilt from the grid on every
            // click. A row that fails a check aborts the whole save and leaves the list partly
            // filled.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                PreInvoiceItemDATA datac = new PreInvoiceItemDATA();
                var row = gridView1.GetRow(i) as InvoicePItemGrid_DapperDATA;
                //چون بعدا که در ردیف نمایش میدهیم ، اگر تبدیل نباشد مشکل دارد
                if (row.TotalPrice < 0 || row.Price < 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                        "مبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید"+ "", 
                        " ",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return;
                }

                //for cehck 
                decimal expected = Convert.ToDecimal(string.Format("{0:N0}", row.Few * row.Price));
                decimal actual = Convert.ToDecimal(string.Format("{0:N0}", row.SubTotalPrice));
                if (expected != actual)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                        "مبلغ جمع ناخالص در ردیف " + (i + 1).ToString() + " با حاصل ضرب تعداد در قیمت برابر نشده است ، لطفا اصلاح فرمایید"+ "", 
                        " ",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return;
                }
                // A quantity of zero or less is refused. This check runs after the price checks,
                // so a row with a bad price reports the price problem first.
                if (row.Few <= 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                        "تعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید"+ "", " ",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return;
                }
                // The warehouse/product record provides the TheAnbar and TheProduct objects for
                // the item. TheProduct supplies the product name in the price warning below.
                var product_Anbar_ = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(row.AnbarId, row.ProductId);

                datac.AnbarId = row.AnbarId;
                datac.TheAnbar = product_Anbar_.TheAnbar;
                datac.ProductId = row.ProductId;
                datac.theProduct = product_Anbar_.TheProduct;
                datac.ProductCode = row.ProductCode;

                // Both the base unit id and the chosen unit id are stored. FewInUOM keeps the
                // quantity relation between them, and the price check further down divides by it.
                datac.BaseUOMId = row.BaseUOMId;
                datac.UOMId = row.UOMId;
                datac.theUOM = m_UOMDA.GetByIdByDapper(row.UOMId);
                datac.FewInUOM = row.FewInUOM;
                datac.Few = row.Few;

                // TotalProduct adds up the quantities in the chosen units, so rows measured in
                // different units are added together as plain numbers.
                this.my_PreInvoiceDATA.TotalProduct += datac.Few;
                this.my_PreInvoiceDATA.TotalVazn += datac.Vazn;

                // Tax and duty are rounded with the same N0 round trip as the subtotal check. The
                // header sums therefore add up exactly the rounded per-row values.
                datac.Maliat = Convert.ToDecimal(string.Format("{0:N0}", row.Maliat));
                datac.Avarez = Convert.ToDecimal(string.Format("{0:N0}", row.Avarez));
                this.my_PreInvoiceDATA.SumMaliat += datac.Maliat;
                this.my_PreInvoiceDATA.SumAvarez += datac.Avarez;


                datac.Price = row.Price;
                datac.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", row.SubTotalPrice));
                datac.DiscountPercent = row.DiscountPercent;
                datac.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", row.DiscountValue));
                // SumTakhfifSatri collects the rounded discount of each row.
                this.my_PreInvoiceDATA.SumTakhfifSatri += datac.DiscountValue;


                datac.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", row.TotalPrice));
                // The header SubTotalPrice is taken net of tax and duty. For example, a row total
                // of 1,100 with Maliat 90 and Avarez 10 adds 1,000.
                this.my_PreInvoiceDATA.SubTotalPrice += datac.TotalPrice - datac.Maliat - datac.Avarez;
                datac.Description = row.Description;
                datac.AvePurchasePrice = row.AvePurchasePrice;

                // The price is divided by the FewInUOM value read from the grid cell, to get a
                // per-base-unit price. For example, 12,000 for a unit holding 12 gives 1,000,
                // which is compared with AvePurchasePrice. This check only warns and never stops
                // the save.
                decimal para1 = Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));
                if (datac.Price > 0 && datac.Price / para1 < datac.AvePurchasePrice)
                {
                    XtraMessageBox.Show(this, "قیمت کالای  " + datac.theProduct.ProductName + "  از میانگین قیمت خرید کمتر شده است\n" + "توجه نمایید که تاریخ فاکتور در این محاسبه دخالت مستقیم دارد .", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }

                my_PreInvoiceDATA.ThePreInvoiceItem.Add(datac);
            }

            //عوارض 

            if (!this.ShowAdjustmentFormAfterInvoiceP)
            {
                // TotalCharge and TotalDiscount are not reset above, so they keep whatever values
                // my_PreInvoiceDATA already holds.
                this.my_PreInvoiceDATA.TotalPrice =
                          this.my_PreInvoiceDATA.SubTotalPrice + this.my_PreInvoiceDATA.TotalCharge - this.my_PreInvoiceDATA.TotalDiscount;
                // The customer's discount is a percentage of the computed total. For example, a
                // total of 2,000,000 with TakhfifPersent 5 gives 100,000.
                this.my_PreInvoiceDATA.CustomerDiscount = this.my_PreInvoiceDATA.TotalPrice * this.my_PreInvoiceDATA.theCustomer.TakhfifPersent / 100;


                if (NewMode == true)
                {
                    // The status is set both on the id field and on the nested theStatus object
                    // before saving.
                    my_PreInvoiceDATA.StatusId = 1;
                    my_PreInvoiceDATA.theStatus.StatusId = 1;
                    // Insert returns the new record's id. Only a positive id counts as success and
                    // continues to printing, SMS and the reset.
                    var insert2 = m_PreInvoiceDA.Insert(my_PreInvoiceDATA);
                    if (insert2 > 0)
                    {
                        my_PreInvoiceDATA.PreInvoiceId = insert2;
                        // A per-machine setting is read under the lowercased host name.
                        // myJustDelAllRow is called unless that machine's DellInvoiceRows flag is
                        // true.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows") == false)
                        {
                            myJustDelAllRow();
                        }

                        if (checkEdit_PrintInvoice.Checked)
                        {
                            int number = 0;
                            // InvoicePFewPrint sets how many copies to print. The header is loaded
                            // again by id without details, and that copy is printed the given
                            // number of times.
                            number = m_InvoicePrintSettingDA.GetIdByName("InvoicePFewPrint");
                            if (number > 0)
                            {
                                PreInvoiceDATA printInvoice = m_PreInvoiceDA.GetPreInvoiceWithoutDetailById(insert2);
                                for (int i = 0; i < number; i++) PrintMyInvoiceP(printInvoice);
                            }

                        }

                        #region ارسال پیامک خرید فروش
                        //خرید فروش



                        if (checkEdit_SendSMS.Checked)
                        {
                            // An SMS is sent only when the checkbox is ticked and the NewInvoiceP
                            // template exists and is active. The true argument marks it as a
                            // new-invoice message.
                            var m_SMSPooyaDATA = m_SMSPooyaDA.GetBySMSPooyaKey("NewInvoiceP");
                            if (m_SMSPooyaDATA != null && m_SMSPooyaDATA.IsActive == true)
                            {
                                this.SendPooyaSMSToOneCustomer(my_PreInvoiceDATA.theCustomer, m_SMSPooyaDATA, true);
                            }
                        }
                        #endregion

                        //Reload
                        int CustomerId = my_PreInvoiceDATA.CustomerId;
                        char PreInvoiceType = my_PreInvoiceDATA.PreInvoiceType;
                        int UserId = my_PreInvoiceDATA.UserId;

                        this.my_PreInvoiceDATA = new PreInvoiceDATA();

                        // When DefaulCutomerForAll is on, the next pre-invoice starts with the
                        // configured default customer instead of the one just used.
                        if (m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll") == true)
                        {
                            CustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                        }
                        my_PreInvoiceDATA.CustomerId = CustomerId;

                        my_PreInvoiceDATA.PreInvoiceType = PreInvoiceType;

                        my_PreInvoiceDATA.UserId = UserId;
                        var _userDA_ = new UserDA();
                        my_PreInvoiceDATA.theUser = _userDA_.GetById(UserId);
                        my_PreInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(CustomerId);

                        this.lookUpEdit_Customer.EditValue = my_PreInvoiceDATA.CustomerId;
                        this.buttonEdit_InvoiceDescription.EditValue = "";


                        // The number field is filled from MaxPreInvoiceNumber for the same type,
                        // ready for the next entry.
                        this.textEdit_InvoiceNumber.EditValue = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType).ToString();
                        // The auto-save record is deleted and its id reset to 0, so the saved
                        // draft is not offered again. The form stays open for further entry.
                        m_InvoiceAutoSaveDA.Delete(this.InvoiceAutoSaveId);
                        this.my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                        this.InvoiceAutoSaveId = 0;

                        return;
                    }


                    // Reached only when Insert returned zero or less.
                    XtraMessageBox.Show(this, "در ثبت فاکتور ، مشکلی بوجود آمده است ");
                    return;
                }

                //Update--->
                //------------------
                //--------
                //Send SMS
                //بروز رسانی برای پن
                my_PreInvoiceDATA.StatusId = 1;
                my_PreInvoiceDATA.theStatus.StatusId = 1;
                int er = 0;
                // Update reports its outcome through er, and each value below gets its own
                // message. The value 1 means the record was changed by someone else, -1 that it
                // was deleted, and -2 that the update failed. Only 0, success, goes on.
                m_PreInvoiceDA.Update(my_PreInvoiceDATA, out er);



                if (er == 1)
                {
                    XtraMessageBox.Show(this, "پیش فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح پیش فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
                if (er == -1)
                {
                    XtraMessageBox.Show(this, "پیش فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                if (er == -2)
                {
                    XtraMessageBox.Show(this, "عملیات انجام نشد ");
                    return;
                }
                if (er == 0)
                {
                    XtraMessageBox.Show(this, "عملیات اصلاح با موفقیت انجام شد ");
                }

                // After a successful update, the same row clearing, printing and SMS steps as the
                // insert path follow. The SMS uses the EditInvoiceP template with false as the
                // last argument.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows") == false)
                {
                    myJustDelAllRow();
                }

                if (checkEdit_PrintInvoice.Checked)
                {
                    int number = 0;
                    number = m_InvoicePrintSettingDA.GetIdByName("InvoicePFewPrint");
                    if (number > 0)
                    {
                        PreInvoiceDATA printInvoice = m_PreInvoiceDA.GetPreInvoiceWithoutDetailById(my_PreInvoiceDATA.PreInvoiceId);
                        for (int i = 0; i < number; i++) PrintMyInvoiceP(printInvoice);
                    }
                }

                //*******
                #region  /***ارسال پیامک***/
                //------------
                //فروش و خرید


                if (checkEdit_SendSMS.Checked)
                {
                    var m_SMSPooyaDATA = m_SMSPooyaDA.GetBySMSPooyaKey("EditInvoiceP");
                    if (m_SMSPooyaDATA != null && m_SMSPooyaDATA.IsActive == true)
                    {
                        this.SendPooyaSMSToOneCustomer(my_PreInvoiceDATA.theCustomer, m_SMSPooyaDATA, false);
                    }
                }
                #endregion

                // After an edit the auto-save record is removed and the form is closed, unlike the
                // insert path, which keeps the form open.
                this.m_InvoiceAutoSaveDA.Delete(this.InvoiceAutoSaveId);
                this.my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                this.InvoiceAutoSaveId = 0;
                this.Close();


                return;
            }



            // The adjustment form is created here whatever the TAG_CODE is, and it is disposed
            // after the switch even when it was never shown.
            PreInvoiceAdjustmentForm preInvoiceAdjustment = new PreInvoiceAdjustmentForm(my_PreInvoiceDATA);
            DialogResult result = DialogResult.OK;


            // For codes 10, 11, 20 and 21, TotalPrice is set to SubTotalPrice without a dialog.
            // Codes 12, 13, 22, 23, 19 and 29 show the adjustment dialog. Any other code shows
            // nothing, leaves TotalPrice at the 0 it was reset to, and keeps result at OK.
            switch (HomePageForm.TAG_CODE)
            {
                //new
                case "10":
                case "11":
                    this.my_PreInvoiceDATA.TotalPrice = this.my_PreInvoiceDATA.SubTotalPrice;
                    break;
                case "12":
                case "13":
                    result = preInvoiceAdjustment.ShowDialog();
                    break;

                //edit
                case "20":
                case "21":
                    this.my_PreInvoiceDATA.TotalPrice = this.my_PreInvoiceDATA.SubTotalPrice;
                    break;
                case "22":
                case "23":
                    result = preInvoiceAdjustment.ShowDialog();
                    break;


                //preview
                case "19":
                    result = preInvoiceAdjustment.ShowDialog();
                    break;
                //preview
                case "29":
                    result = preInvoiceAdjustment.ShowDialog();
                    break;


            }

            preInvoiceAdjustment.Dispose();

            // Cancelling the adjustment dialog ends the click without saving, and the form stays
            // open.
            if (result == DialogResult.OK)
            {
                // PreInvoiceMaliForm receives the object and the mode. On OK, its PreInvoice_Data
                // replaces my_PreInvoiceDATA, and the insert or update below then mirrors the path
                // without the adjustment dialog.
                PreInvoiceMaliForm preInvoiceMali = new PreInvoiceMaliForm(my_PreInvoiceDATA, NewMode);
                if (preInvoiceMali.ShowDialog() == DialogResult.OK)
                {
                    this.my_PreInvoiceDATA = preInvoiceMali.PreInvoice_Data;
                    preInvoiceMali.Dispose();

                    if (NewMode == true)
                    {
                        my_PreInvoiceDATA.StatusId = 1;
                        my_PreInvoiceDATA.theStatus.StatusId = 1;
                        // As in the path without the adjustment dialog, only a positive id from
                        // Insert is treated as success.
                        var insert2 = m_PreInvoiceDA.Insert(my_PreInvoiceDATA);
                        if (insert2 > 0)
                        {

                            my_PreInvoiceDATA.PreInvoiceId = insert2;
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows") == false)
                            {
                                myJustDelAllRow();
                            }

                            if (checkEdit_PrintInvoice.Checked)
                            {
                                int number = 0;
                                number = m_InvoicePrintSettingDA.GetIdByName("InvoicePFewPrint");
                                if (number > 0)
                                {
                                    PreInvoiceDATA printInvoice = m_PreInvoiceDA.GetPreInvoiceWithoutDetailById(insert2);
                                    for (int i = 0; i < number; i++) PrintMyInvoiceP(printInvoice);
                                }
                            }

                            #region ارسال پیامک خرید فروش
                            //خرید فروش

                            if (checkEdit_SendSMS.Checked)
                            {
                                var m_SMSPooyaDATA = m_SMSPooyaDA.GetBySMSPooyaKey("NewInvoiceP");
                                if (m_SMSPooyaDATA != null && m_SMSPooyaDATA.IsActive == true)
                                {
                                    this.SendPooyaSMSToOneCustomer(my_PreInvoiceDATA.theCustomer, m_SMSPooyaDATA, true);
                                }
                            }
                            #endregion

                            //Reload
                            int CustomerId = my_PreInvoiceDATA.CustomerId;
                            char PreInvoiceType = my_PreInvoiceDATA.PreInvoiceType;
                            int UserId = my_PreInvoiceDATA.UserId;

                            this.my_PreInvoiceDATA = new PreInvoiceDATA();

                            if (m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll") == true)
                            {
                                CustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                            }
                            my_PreInvoiceDATA.CustomerId = CustomerId;

                            my_PreInvoiceDATA.PreInvoiceType = PreInvoiceType;

                            my_PreInvoiceDATA.UserId = UserId;
                            var _userDA_ = new UserDA();
                            my_PreInvoiceDATA.theUser = _userDA_.GetById(UserId);
                            my_PreInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(CustomerId);


                            this.lookUpEdit_Customer.EditValue = my_PreInvoiceDATA.CustomerId;
                            this.buttonEdit_InvoiceDescription.EditValue = "";



                            this.textEdit_InvoiceNumber.EditValue = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType).ToString();
                            m_InvoiceAutoSaveDA.Delete(this.InvoiceAutoSaveId);
                            this.my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                            this.InvoiceAutoSaveId = 0;

                            return;
                        }


                        XtraMessageBox.Show(this, "در ثبت فاکتور ، مشکلی بوجود آمده است ");
                        return;
                    }

                    //Update--->
                    //------------------
                    //--------
                    //Send SMS
                    //بروز رسانی برای پن
                    my_PreInvoiceDATA.StatusId = 1;
                    my_PreInvoiceDATA.theStatus.StatusId = 1;
                    int er = 0;
                    // The same er codes apply here, and only 0 continues to the printing, SMS and
                    // closing steps.
                    m_PreInvoiceDA.Update(my_PreInvoiceDATA, out er);



                    if (er == 1)
                    {
                        XtraMessageBox.Show(this, "پیش فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح پیش فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        return;
                    }
                    if (er == -1)
                    {
                        XtraMessageBox.Show(this, "پیش فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    if (er == -2)
                    {
                        XtraMessageBox.Show(this, "عملیات انجام نشد ");
                        return;
                    }
                    if (er == 0)
                    {
                        XtraMessageBox.Show(this, "عملیات اصلاح با موفقیت انجام شد ");
                    }


                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows") == false)
                    {
                        myJustDelAllRow();
                    }

                    if (checkEdit_PrintInvoice.Checked)
                    {
                        int number = 0;
                        number = m_InvoicePrintSettingDA.GetIdByName("InvoicePFewPrint");
                        if (number > 0)
                        {
                            PreInvoiceDATA printInvoice = m_PreInvoiceDA.GetPreInvoiceWithoutDetailById(my_PreInvoiceDATA.PreInvoiceId);
                            for (int i = 0; i < number; i++) PrintMyInvoiceP(printInvoice);
                        }
                    }

                    //*******
                    #region  /***ارسال پیامک***/
                    //------------
                    //فروش و خرید


                    if (checkEdit_SendSMS.Checked)
                    {
                        var m_SMSPooyaDATA = m_SMSPooyaDA.GetBySMSPooyaKey("EditInvoiceP");
                        if (m_SMSPooyaDATA != null && m_SMSPooyaDATA.IsActive == true)
                        {
                            this.SendPooyaSMSToOneCustomer(my_PreInvoiceDATA.theCustomer, m_SMSPooyaDATA, false);
                        }
                    }
                    #endregion

                    this.m_InvoiceAutoSaveDA.Delete(this.InvoiceAutoSaveId);
                    this.my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                    this.InvoiceAutoSaveId = 0;
                    this.Close();
                }
                else
                {
                    // If the financial dialog is cancelled, it is disposed and nothing is saved.
                    preInvoiceMali.Dispose();
                }
            }
        }
    }
}
