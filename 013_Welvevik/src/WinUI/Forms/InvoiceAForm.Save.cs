/*
 * Saves the invoice being edited in this form and provides grid helpers for its item rows. The
 * save handler clears the grid filters and checks the row count, the date against the posting
 * limits, the customer, the amount signs and the invoice number. It then copies each grid row into
 * my_PreInvoiceDATA while summing totals, and inserts or updates the invoice through
 * m_PreInvoiceDA. A new invoice leaves the form open with a fresh my_PreInvoiceDATA and the next
 * number, while an edited one closes the form after saving. The other handlers print barcodes,
 * open price-history lookups, rewrite numeric cell text on entry and toggle grid panels.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    #region InvoiceAForm
    public partial class InvoiceAForm : MySimpleBasedSizableForm
    {
        #region InvoiceAForm

        /// <summary>
        /// Runs every check in order and stops at the first failure with a message, so nothing is
        /// written until all checks pass. The per-row checks inside the copy loop also stop before
        /// any insert or update, but by then the totals and item list of my_PreInvoiceDATA have
        /// been partly rebuilt.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            #region Clear Filter
            // Clearing the column filters and the find text first makes every bound row a visible
            // data row. That way DataRowCount and GetRow(i) below cover all invoice items, not
            // only the filtered ones.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            #endregion

            #region  تعداد سطر فاکتور
            // An invoice with no item rows is rejected before any database lookup.
            if (gridView1.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی ، سطری در فاکتور ثبت نشده است");
                return;
            }
            #endregion
            #region تاریخ فاکتور
            // The date value that ShamsiToMiladi returns for the editor text is stored on
            // my_PreInvoiceDATA before validation, so it stays set even when a later check
            // returns.
            my_PreInvoiceDATA.PreInvoiceDate = m_CommonDA.ShamsiToMiladi(this.dateEdit_InvoiceDate.Text);

            bool b = false;
            {
                // Dates earlier than the value DateOfFirstDaemiSanad returns are refused, with a
                // message saying that documents after that date are already final.
                if (my_PreInvoiceDATA.PreInvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref b))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n" + " چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                    return;
                }
            }
            {
                //اسناد حسابداری
                if ((my_PreInvoiceDATA.PreInvoiceDate - DateTime.Now.Date).Days > HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad)
                {
                    // Reached when the invoice date is more than DayAfterNowSabteSanad days after
                    // today. For example, with a limit of 3 and today the 10th, a date of the 14th
                    // gives 4 days and is refused. A limit of 0 gets the wording that only today
                    // is allowed.
                    if (HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n" + "شما در این تاریخ ، مجاز به ثبت سند نمی باشید " + "\n" + "شما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n" + "شما در این تاریخ ، مجاز به ثبت سند نمی باشید " + "\n" + "شما حداکثر " + HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad.ToString() + " روز بعد از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            {
                //اسناد حسابداری
                if ((DateTime.Now.Date - my_PreInvoiceDATA.PreInvoiceDate).Days > HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad)
                {
                    // Mirror of the future-date check. With DayBeforeNowSabteSanad 2 and today the
                    // 10th, the 7th gives 3 days and is refused, while the 8th passes.
                    if (HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n" + "شما در این تاریخ ، مجاز به ثبت سند نمی باشید " + "\n" + "شما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n" + "شما در این تاریخ ، مجاز به ثبت سند نمی باشید " + "\n" + "شما حداکثر " + HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad.ToString() + " روز قبل از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            #endregion
            #region Customer
            // A missing selection is caught here so that Convert.ToInt32 below always receives a
            // value.
            if (this.lookUpEdit_Customer.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }
            my_PreInvoiceDATA.CustomerId = Convert.ToInt32(this.lookUpEdit_Customer.EditValue);
            // The customer is reloaded from the database rather than taken from the lookup list,
            // so a customer removed by another user since the list was filled is detected here.
            my_PreInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_PreInvoiceDATA.CustomerId);
            if (my_PreInvoiceDATA.theCustomer == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // When IsValidCustomer rejects the customer, the save stops with a message that the
            // customer is not valid for this invoice type.
            if (IsValidCustomer(my_PreInvoiceDATA.theCustomer) == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "این طرف حساب برای این این نوع فاکتور ، معتبر نمی باشد ");
                return;
            }
            #endregion
            #region منفی بودن مبالغ
            // Sums TotalPrice over the bound data source, so a negative grand total is refused
            // before any row is copied. The per-row sign checks come later, inside the copy loop.
            if ((gridControl1.DataSource as IEnumerable<InvoiceAItemGrid_DapperDATA>).ToList<InvoiceAItemGrid_DapperDATA>().Sum(item => item.TotalPrice) < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \n" + "لطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            #endregion
            #region تکرار بودن شماره فاکتور
            // old_PI_FOR_Update starts as an empty instance and is replaced by the stored invoice
            // only in edit mode. The TimeUser step below reads it only in that mode.
            PreInvoiceDATA old_PI_FOR_Update = new PreInvoiceDATA();
            int OldNo = 0;
            try
            {
                // A number text that Convert.ToInt32 cannot parse makes it throw, and the catch
                // below turns that into a message and an abort.
                my_PreInvoiceDATA.PreInvoiceNumber = Convert.ToInt32(textEdit_InvoiceNumber.EditValue);
                if (NewMode == true)
                {
                    // When SplashForm._Network is set, a new invoice ignores the typed number and
                    // takes the value MaxPreInvoiceNumber returns for this PreInvoiceType.
                    if (SplashForm._Network)
                        my_PreInvoiceDATA.PreInvoiceNumber = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType);
                }

                OldNo = 0;
                if (NewMode == false)
                {
                    // The stored record supplies OldNo, so an existing invoice keeping its own
                    // number does not count as a duplicate. A match on number and type prompts
                    // only when the number was changed.
                    old_PI_FOR_Update = m_PreInvoiceDA.GetById(my_PreInvoiceDATA.PreInvoiceId);
                    OldNo = old_PI_FOR_Update.PreInvoiceNumber;
                    if (m_PreInvoiceDA.FindDTO(" where PreInvoiceNumber=" + my_PreInvoiceDATA.PreInvoiceNumber + " AND PreInvoiceType='" + my_PreInvoiceDATA.PreInvoiceType.ToString() + "'").Count > 0)
                    {
                        if (OldNo != my_PreInvoiceDATA.PreInvoiceNumber)
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "شماره فاکتور تکراری است . آیا ادامه میدهید ؟", "تکرار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                return;
                        }
                    }
                }
                else
                {
                    // For a new invoice, any existing record with the same number and type
                    // triggers the prompt. Answering No cancels the save, and Yes keeps the
                    // duplicate number.
                    if (m_PreInvoiceDA.FindDTO(" where PreInvoiceNumber=" + my_PreInvoiceDATA.PreInvoiceNumber + " AND PreInvoiceType='" + my_PreInvoiceDATA.PreInvoiceType.ToString() + "'").Count > 0)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "شماره فاکتور تکراری است . آیا ادامه میدهید ؟", "تکرار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception raised while reading the number or querying records ends the save
                // here, with the exception text as the message.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, exp.Message, "خطا در شماره فاکتور");
                return;
            }
            #endregion

            // TimeUser is stamped from CurrentTimeLong only on creation. An edit keeps the stored
            // value read from old_PI_FOR_Update.
            if (NewMode == true)
            {
                my_PreInvoiceDATA.TimeUser = m_CommonDA.CurrentTimeLong();
            }
            else
            {
                my_PreInvoiceDATA.TimeUser = old_PI_FOR_Update.TimeUser;
            }
            #region جمع مبالغ و تنظیم مقادیر فاکتور
            // Totals and the item list are reset before the loop, because an earlier click that
            // stopped inside the loop may have left partial sums and items on my_PreInvoiceDATA.
            my_PreInvoiceDATA.TotalProduct = 0;
            my_PreInvoiceDATA.SubTotalPrice = 0;
            my_PreInvoiceDATA.TotalPrice = 0;
            my_PreInvoiceDATA.TotalVazn = 0;

            my_PreInvoiceDATA.SumMaliat = 0;
            my_PreInvoiceDATA.SumAvarez = 0;
            my_PreInvoiceDATA.Description = Convert.ToString(this.textEdit_InvoiceDescription.EditValue).Trim();

            my_PreInvoiceDATA.ThePreInvoiceItem.Clear();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                var tmpPreInvoiceItem = new PreInvoiceItemDATA();

                #region مقادیر فاکتور
                // Each row is validated as it is copied. The messages report the row number as i +
                // 1, so index 0 is shown to the user as row 1.
                InvoiceAItemGrid_DapperDATA _Row = gridView1.GetRow(i) as InvoiceAItemGrid_DapperDATA;
                if (_Row.TotalPrice < 0 || _Row.Price < 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "مبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Zero or negative quantities are refused. Few is also added to TotalProduct
                // below, so a bad value would otherwise distort that total.
                if (_Row.Few <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "تعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The TheAnbar and TheProduct objects come from the record matched on AnbarId and
                // ProductId, while the ids and the product code are copied straight from the grid
                // row.
                var PA= m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Row.AnbarId, _Row.ProductId);
                tmpPreInvoiceItem.AnbarId = _Row.AnbarId;
                tmpPreInvoiceItem.TheAnbar = PA.TheAnbar;

                tmpPreInvoiceItem.ProductId = _Row.ProductId;
                tmpPreInvoiceItem.theProduct = PA.TheProduct;
                tmpPreInvoiceItem.ProductCode = _Row.ProductCode;

                tmpPreInvoiceItem.BaseUOMId = _Row.BaseUOMId;
                tmpPreInvoiceItem.UOMId = _Row.UOMId;
                tmpPreInvoiceItem.theUOM = m_UOMDA.GetByIdByDapper(_Row.UOMId);

                tmpPreInvoiceItem.FewInUOM = _Row.FewInUOM;
                tmpPreInvoiceItem.Few = _Row.Few;
                // TotalProduct sums Few, not FewInUOM.
                my_PreInvoiceDATA.TotalProduct += tmpPreInvoiceItem.Few;

                my_PreInvoiceDATA.TotalVazn += tmpPreInvoiceItem.Vazn;

                // Formatting with N0 and parsing back in the current culture rounds the amount to
                // a whole number. For example, 1234.6 becomes the text 1,235 (with a comma group
                // separator) and then 1235. The same rounding is applied to SubTotalPrice,
                // DiscountValue and TotalPrice below.
                tmpPreInvoiceItem.Maliat = Convert.ToDecimal(string.Format("{0:N0}", _Row.Maliat));
                tmpPreInvoiceItem.Avarez = Convert.ToDecimal(string.Format("{0:N0}", _Row.Avarez));
                // The rounded Maliat and Avarez amounts accumulate into SumMaliat and SumAvarez,
                // kept apart from the price totals.
                my_PreInvoiceDATA.SumMaliat += tmpPreInvoiceItem.Maliat;
                my_PreInvoiceDATA.SumAvarez += tmpPreInvoiceItem.Avarez;

                tmpPreInvoiceItem.Price = _Row.Price;
                tmpPreInvoiceItem.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", _Row.SubTotalPrice));

                tmpPreInvoiceItem.DiscountPercent = _Row.DiscountPercent;
                tmpPreInvoiceItem.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", _Row.DiscountValue));

                tmpPreInvoiceItem.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", _Row.TotalPrice));
                // The item's TotalPrice is stored net of Maliat and Avarez, and only that net
                // figure feeds SubTotalPrice. A row total of 1,100 with Maliat 90 and Avarez 10
                // stores 1,000 and adds 1,000.
                tmpPreInvoiceItem.TotalPrice = tmpPreInvoiceItem.TotalPrice - tmpPreInvoiceItem.Maliat - tmpPreInvoiceItem.Avarez;
                my_PreInvoiceDATA.SubTotalPrice += tmpPreInvoiceItem.TotalPrice;

                tmpPreInvoiceItem.Description = _Row.Description;
                tmpPreInvoiceItem.AvePurchasePrice = _Row.AvePurchasePrice;
                // FewInUOM is read again from the grid cell by field name, to turn the unit price
                // into a per-base-unit price for the comparison below.
                decimal FewInUOM = Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));
                // Price > 0 keeps zero-priced rows out of the check. Otherwise, a price of 120
                // with FewInUOM 12 gives 10 per unit, and an AvePurchasePrice of 11 raises a
                // warning. The save continues either way.
                if (tmpPreInvoiceItem.Price > 0 && tmpPreInvoiceItem.Price / FewInUOM < tmpPreInvoiceItem.AvePurchasePrice)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "قیمت کالای  " + tmpPreInvoiceItem.theProduct.ProductName + "  از میانگین قیمت خرید کمتر شده است\n" + "توجه نمایید که تاریخ فاکتور در این محاسبه دخالت مستقیم دارد .", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                tmpPreInvoiceItem.MaxReturnDate = _Row.MaxReturnDate;
                #endregion

                my_PreInvoiceDATA.ThePreInvoiceItem.Add(tmpPreInvoiceItem);
            }
            // TotalPrice therefore equals the sum of the net item totals, with SumMaliat and
            // SumAvarez left out.
            my_PreInvoiceDATA.TotalPrice = my_PreInvoiceDATA.SubTotalPrice;
            // CustomerDiscount is a percentage of that total and is stored separately, not
            // subtracted from it. For example, 1,000,000 with TakhfifPersent 5 gives 50,000.
            my_PreInvoiceDATA.CustomerDiscount = my_PreInvoiceDATA.TotalPrice * my_PreInvoiceDATA.theCustomer.TakhfifPersent / 100;

            #endregion
            #region ثبت فاکتور
            if (NewMode == true)
            {
                // Both StatusId and theStatus.StatusId are set to 1 before writing, so the scalar
                // and the related object agree.
                my_PreInvoiceDATA.StatusId = 1;
                my_PreInvoiceDATA.theStatus.StatusId = 1;
                // Insert returns the new id. Only a positive id counts as success; anything else
                // shows an error and leaves the grid rows as they are.
                int InvoiceId = m_PreInvoiceDA.Insert(my_PreInvoiceDATA);

                if (InvoiceId > 0)
                {
                    // The DellInvoiceRows setting is looked up per machine, keyed by the trimmed
                    // lower-case host name. myJustDelAllRow is called only when that setting is
                    // false.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows") == false)
                        myJustDelAllRow();

                    #region چاپ فاکتور
                    if (checkEdit_PrintInvoice.Checked == true)
                    {
                        int theCount = 0;
                        // The number of copies is read with GetIdByName under the InvoiceAFewPrint
                        // key; zero or less prints nothing.
                        theCount = m_InvoicePrintSettingDA.GetIdByName("InvoiceAFewPrint");
                        if (theCount > 0)
                        {
                            // Printing reads the saved invoice back by its new id rather than
                            // using the in-memory object, so the copies show what was stored.
                            PreInvoiceDATA tmp_PreInvoice = m_PreInvoiceDA.GetPreInvoiceWithoutDetailById(InvoiceId);
                            for (int i = 0; i < theCount; i++)
                            {
                                PrintMyInvoiceA(tmp_PreInvoice);
                            }
                        }
                    }
                    #endregion

                    // Customer, type and user carry over to the new PreInvoiceDATA so the form is
                    // ready for another invoice of the same type. The DefaulCutomerForAll setting
                    // instead forces the customer taken from DefaultCustIdForFac.
                    int customerId = my_PreInvoiceDATA.CustomerId;
                    char preInvoice = my_PreInvoiceDATA.PreInvoiceType;
                    int UserId = my_PreInvoiceDATA.UserId;
                    my_PreInvoiceDATA = new PreInvoiceDATA();
                    if (m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll"))
                    {
                        customerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    }
                    my_PreInvoiceDATA.CustomerId = customerId;
                    my_PreInvoiceDATA.PreInvoiceType = preInvoice;

                    my_PreInvoiceDATA.UserId = UserId;
                    Welvevik.MODEL.DA.UserDA r_UserDA = new MODEL.DA.UserDA();
                    // The user and customer objects are reloaded by id, since the new instance
                    // carries only the ids copied above.
                    my_PreInvoiceDATA.theUser = r_UserDA.GetById(UserId);

                    my_PreInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(customerId);
                    this.lookUpEdit_Customer.EditValue = my_PreInvoiceDATA.CustomerId;
                    this.textEdit_InvoiceDescription.EditValue = "";
                    // The next number comes from MaxPreInvoiceNumber for the same type, and the
                    // form stays open for another entry.
                    this.textEdit_InvoiceNumber.EditValue = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType).ToString();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "در ثبت فاکتور ، مشکلی بوجود آمده است ");
                    return;
                }
            }
            else
            {
                my_PreInvoiceDATA.StatusId = 1;
                my_PreInvoiceDATA.theStatus.StatusId = 1;

                int ret = 0;
                // Update reports its outcome through ret: 1 means another user changed the record,
                // -1 means it was deleted, and -2 means the operation failed. Each of these stops
                // before cleanup, printing and closing, while 0 shows a success message.
                m_PreInvoiceDA.Update(my_PreInvoiceDATA, out ret);
                if (ret == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "پیش فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + "لطفا فرم را بسته و جهت اصلاح پیش فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
                else if (ret == -1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "پیش فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                else if (ret == -2)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "عملیات انجام نشد ");
                    return;
                }
                else if (ret == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "عملیات اصلاح با موفقیت انجام شد ");
                }

                // After an edit, the same per-machine row cleanup and printing run, and then the
                // form closes instead of preparing a new invoice.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows") == false)
                    myJustDelAllRow();

                #region چاپ فاکتور
                if (checkEdit_PrintInvoice.Checked == true)
                {
                    int theCount = 0;
                    theCount = m_InvoicePrintSettingDA.GetIdByName("InvoiceAFewPrint");
                    if (theCount > 0)
                    {
                        // The existing PreInvoiceId is used to read the updated invoice back for
                        // printing.
                        PreInvoiceDATA tmp_PreInvoice = m_PreInvoiceDA.GetPreInvoiceWithoutDetailById(my_PreInvoiceDATA.PreInvoiceId);
                        for (int i = 0; i < theCount; i++)
                        {
                            PrintMyInvoiceA(tmp_PreInvoice);
                        }
                    }
                }
                #endregion

                this.Close();
            }
            #endregion
        }

        #region شماره فاکتور
        /// <summary>
        /// Lets only characters that Char.IsNumber accepts, or backspace (code 8), reach the
        /// editor; any other key is marked handled and dropped. Char.IsNumber accepts any Unicode
        /// numeric character, not only ASCII digits.
        /// </summary>
        private void textEdit_InvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) == false)
                if (e.KeyChar != 8)
                    e.Handled = true;
        }

        /// <summary>
        /// An emptied number field is refilled from MaxPreInvoiceNumber for the current type. The
        /// assignment raises this event again, but the value is then non-empty, so it does not
        /// repeat.
        /// </summary>
        private void textEdit_InvoiceNumber_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(this.textEdit_InvoiceNumber.EditValue).Trim() == "")
                this.textEdit_InvoiceNumber.EditValue = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType);
        }
        #endregion

        /// <summary>
        /// Builds one barcode-list entry per visible grid row. Filters are not cleared here, so
        /// DataRowCount and GetRow cover only the rows that pass the current filter.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> tmpList = new List<PrintBarcodeListiDapperDTO>();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                InvoiceAItemGrid_DapperDATA theRow = gridView1.GetRow(i) as InvoiceAItemGrid_DapperDATA;
                // Each product is reloaded by id, and a product deleted by another user aborts the
                // whole list with its row number.
                ProductData tmpProduct = m_ProductDA.GetByIdByDapper(theRow.ProductId);
                if (tmpProduct == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \n" + "ردیف : " + (i + 1).ToString());
                    return;
                }
                PrintBarcodeListiDapperDTO my_PrintBarcodeListiDapperDTO = new PrintBarcodeListiDapperDTO();
                my_PrintBarcodeListiDapperDTO.AnbarId = tmpProduct.AnbarId;
                my_PrintBarcodeListiDapperDTO.ProductId = tmpProduct.ProductId;

                my_PrintBarcodeListiDapperDTO.AnbarName = tmpProduct.TheAnbar.AnbarName;

                my_PrintBarcodeListiDapperDTO.ProductMainGroupName = tmpProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                my_PrintBarcodeListiDapperDTO.ProductSubGroupName = tmpProduct.theProductSubGroup.ProductSubGroupName;

                my_PrintBarcodeListiDapperDTO.ProductName = tmpProduct.ProductName;

                my_PrintBarcodeListiDapperDTO.ProductCode = tmpProduct.ProductCode;
                my_PrintBarcodeListiDapperDTO.ProductFanniCode = tmpProduct.ProductFanniCode;
                // The print count is the row's Few cell passed through Convert.ToInt32, which
                // rounds a fractional quantity to the nearest integer with halves going to the
                // even number: 2.5 gives 2 and 3.5 gives 4.
                my_PrintBarcodeListiDapperDTO.FewPrint = Convert.ToInt32(this.gridView1.GetRowCellValue(i, "Few"));

                // Products whose ProductCode is an empty string are left out of the list, even
                // though they passed the deletion check above.
                if (tmpProduct.ProductCode != "")
                {
                    tmpList.Add(my_PrintBarcodeListiDapperDTO);
                }
            }
            // The dialog opens only when at least one entry remains; otherwise an empty-list
            // warning is shown.
            if (tmpList.Count > 0)
            {
                PrintBarcodeListiForm _list = new PrintBarcodeListiForm(tmpList, false);
                _list.ShowDialog();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Closes the form without saving, so nothing gathered in my_PreInvoiceDATA is written.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region چاپ بارکد
        private void barButtonItem_PrintBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Invalid and auto-filter row handles are skipped, and IsDataRow below also excludes
            // group rows, so only a real item row reaches the lookup.
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle ||
                rowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            if (gridView1.IsDataRow(rowHandle))
            {
                // ProductId is parsed from the cell's display text, so the column's display format
                // must produce a plain integer for Convert.ToInt32.
                int ProductId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));
                ProductData tmp_Product = m_ProductDA.GetByIdByDapper(ProductId);
                if (tmp_Product == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                // The product was reloaded first, so a deleted product shows a message instead of
                // opening the label dialog.
                BarcodeLablePrintForm my_BarcodeLablePrint = new BarcodeLablePrintForm(tmp_Product);
                my_BarcodeLablePrint.ShowDialog();
                return;
            }
        }
        #endregion
        #region Tab
        /// <summary>
        /// On entering the Few editor, its text is rewritten from FixedMyNumber of the current
        /// value, with every '/' turned into '.'. The Enter handlers below apply the same rewrite
        /// to their own columns.
        /// </summary>
        private void repositoryItemTextEdit_Few_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit _TextEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (_TextEdit == null) return;
            _TextEdit.Text = m_CommonDA.FixedMyNumber(Convert.ToString(_TextEdit.EditValue)).Replace("/", ".");
        }

        /// <summary>
        /// Same rewrite as the Few editor, for the Price column.
        /// </summary>
        private void repositoryItemTextEdit_Price_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit _TextEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (_TextEdit == null) return;
            _TextEdit.Text = m_CommonDA.FixedMyNumber(Convert.ToString(_TextEdit.EditValue)).Replace("/", ".");
        }

        /// <summary>
        /// Same rewrite, for the Maliat column.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit _TextEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (_TextEdit == null) return;
            _TextEdit.Text = m_CommonDA.FixedMyNumber(Convert.ToString(_TextEdit.EditValue)).Replace("/", ".");
        }

        /// <summary>
        /// Same rewrite, for the Avarez column.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit _TextEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (_TextEdit == null) return;
            _TextEdit.Text = m_CommonDA.FixedMyNumber(Convert.ToString(_TextEdit.EditValue)).Replace("/", ".");
        }

        /// <summary>
        /// Same rewrite, for the DiscountPercent column.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit _TextEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (_TextEdit == null) return;
            _TextEdit.Text = m_CommonDA.FixedMyNumber(Convert.ToString(_TextEdit.EditValue)).Replace("/", ".");
        }

        /// <summary>
        /// Same rewrite, for the DiscountValue column.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit _TextEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (_TextEdit == null) return;
            _TextEdit.Text = m_CommonDA.FixedMyNumber(Convert.ToString(_TextEdit.EditValue)).Replace("/", ".");
        }
        #endregion

        #region Estelam
        /// <summary>
        /// Opens the price history for the focused row's product. The clause filters InvoiceItem
        /// rows by ProductId and Invoice rows of type 'F' or 'R', and the history form receives it
        /// together with the caption and the product name.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle ||
               rowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            if (gridView1.IsDataRow(rowHandle))
            {
                var theRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceAItemGrid_DapperDATA;
                string ProductName = m_ProductDA.GetProductNameById(theRow.ProductId);
                string whr = " Where (dbo.InvoiceItem.ProductId = " + theRow.ProductId + ") AND" + "(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                LastProductPrice_PreviewResultForm my_LastProductPrice_PreviewResultForm = new LastProductPrice_PreviewResultForm("فروش", ProductName, whr);
                my_LastProductPrice_PreviewResultForm.ShowDialog();
            }
        }

        /// <summary>
        /// Same lookup as the handler above, but limited to Invoice type 'K' and shown with a
        /// different caption.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle ||
               rowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            if (gridView1.IsDataRow(rowHandle))
            {
                var theRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceAItemGrid_DapperDATA;
                string ProductName = m_ProductDA.GetProductNameById(theRow.ProductId);
                string whr = " Where (dbo.InvoiceItem.ProductId = " + theRow.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";
                LastProductPrice_PreviewResultForm my_LastProductPrice_PreviewResultForm = new LastProductPrice_PreviewResultForm("خرید", ProductName, whr);
                my_LastProductPrice_PreviewResultForm.ShowDialog();
            }
        }
        #endregion
        #region Grid Property

        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The auto-filter row follows the checked state of the bar item directly.
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows or hides the find panel to match the bar item. Any text typed there is cleared
            // again by the save handler before it counts rows.
            if (barCheckItem_FindPanel.Checked)
            {
                gridView1.ShowFindPanel();
            }
            else
            {
                gridView1.HideFindPanel();
            }
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The group panel follows the checked state of the bar item directly.
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }
        #endregion
        #endregion
    }
    #endregion
}
