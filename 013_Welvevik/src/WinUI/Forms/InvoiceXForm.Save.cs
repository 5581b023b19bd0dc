/*
 * Validates and saves the invoice being edited in InvoiceXForm when its confirm button is clicked.
 * The handler first checks the grid rows, the date limits, the customer, the totals, the serial
 * numbers and the tax-lock rules, and stops with a message at the first check that fails. It then
 * rebuilds my_InvoiceDATA's items and totals from the grid rows. It saves by one of two paths:
 * directly when the current user has KharidJustNesieh set, or through InvoiceAdjustmentForm and
 * InvoiceMaliForm otherwise. After a new invoice is inserted, the form is reset for the next one,
 * keeping the customer, type and user; after an edit is saved, the form closes. When
 * editInvoiceCustomerName is set, all of this is skipped and only the invoice's customer is
 * changed, after a confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Click handler for the confirm button. Every early return leaves the database untouched
        /// and the form open, so the user can correct the input and click again. Order matters: the
        /// cheap form checks run before the database lookups, and all validation runs before
        /// Insert, Update or ChangeCustomerId.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Column filters and the find panel are cleared first, because DataRowCount and
            // GetRow(i) only walk the rows that pass the view's filter. Without this, hidden rows
            // would escape both validation and the item rebuild.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            // An invoice with no rows is rejected before any date or customer lookup happens.
            if (gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی ، سطری در فاکتور ثبت نشده است");
                return;
            }
            // The Shamsi text of the date editor is converted to a Gregorian DateTime, and every
            // date comparison below uses that value.
            my_InvoiceDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
            bool _NeedToRetainedHistory = false;
            // The invoice date may not fall before the date that DateOfFirstDaemiSanad returns.
            // That method also receives _NeedToRetainedHistory by ref, but only the returned date
            // decides this check.
            if (my_InvoiceDATA.InvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref _NeedToRetainedHistory))
            {
                XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }

            // DayAfter counts whole days from today to the invoice date, and it is negative for
            // past dates. Example: today is the 10th and the invoice is dated the 13th, so
            // DayAfter is 3. A user limit of 2 then blocks the save.
            int DayAfter = (my_InvoiceDATA.InvoiceDate - DateTime.Now.Date).Days;
            int DayAfterNowSabteSanad = HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad;
            // A limit of 0 means only today is allowed, so that case gets a different message. Any
            // positive limit is shown inside the message text.
            if (DayAfter > DayAfterNowSabteSanad)
            {
                if (DayAfterNowSabteSanad == 0)
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                else
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + DayAfterNowSabteSanad + " روز بعد از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // This mirrors the future-date check for past dates. Example: an invoice dated 5 days
            // ago with a DayBeforeNowSabteSanad of 3 gives 5 > 3, so the save is blocked.
            int DayBefore = (DateTime.Now.Date - my_InvoiceDATA.InvoiceDate).Days;
            int DayBeforeNowSabteSanad = HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad;
            if (DayBefore > DayBeforeNowSabteSanad)
            {
                if (DayBeforeNowSabteSanad == 0)
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                else
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + DayBeforeNowSabteSanad + " روز قبل از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // A customer must be picked before anything reads or writes the customer fields.
            if (lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }
            // The customer is read again from the database instead of trusting the lookup list. A
            // null result is reported as a deletion made by another user.
            my_InvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            my_InvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_InvoiceDATA.CustomerId);
            if (my_InvoiceDATA.theCustomer == null)
            {
                XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // IsValidCustomer decides whether this customer is allowed for this invoice type. A
            // rejected customer stops the save before any totals are checked.
            if (!IsValidCustomer(my_InvoiceDATA.theCustomer))
            {
                XtraMessageBox.Show(this, "این طرف حساب برای این این نوع فاکتور ، معتبر نمی باشد ");
                return;
            }
            // Totals are taken from the grid's DataSource list rather than from the view, so they
            // include every bound row, whatever filter the view has.
            List<InvoiceXItemGrid_DapperDATA> CurrentInvoice = (gridControl1.DataSource as IEnumerable<InvoiceXItemGrid_DapperDATA>).ToList();
            // A negative grand total is rejected here. Per-row negatives are checked again later,
            // inside the rebuild loop.
            decimal SumPrice = CurrentInvoice.Sum(item => item.TotalPrice);
            if (SumPrice < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The sum of the Porsant column may not exceed the invoice total. Example: rows
            // totalling 1,000 with Porsant values of 600 and 500 give 1,100 > 1,000, so the save
            // stops.
            if (CurrentInvoice.Sum(item => item.Porsant) > SumPrice)
            {
                XtraMessageBox.Show(this, "ارزش کل کار واسطه ها از مبلغ کل فاکتور بیشتر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The duplicate-serial check runs only when IndexOf("ProductSerial") in _Kit returns a
            // value greater than zero.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // Every non-blank serial from every row goes into one flat list, so the same
                // serial used on two different rows is caught as well. Blankness is tested on the
                // trimmed text, but the untrimmed text is what gets compared.
                List<string> ListOfSerial = new List<string>();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    var data = gridView1.GetRow(i) as InvoiceXItemGrid_DapperDATA;
                    for (int ii = 0; ii < data.TheProduct_SerialList.Count; ii++)
                    {
                        if (data.TheProduct_SerialList[ii].ProductSerial.Trim() != "")
                        {
                            ListOfSerial.Add(data.TheProduct_SerialList[ii].ProductSerial);
                        }
                    }
                }
                if (ListOfSerial.Count > 0)
                {
                    // Serials are grouped by exact text, and every key that appears more than once
                    // is kept. Only the first such key is shown to the user.
                    var GroupCount = ListOfSerial.GroupBy(x => x).Where(grouped => grouped.Count() > 1).Select(grouped => grouped.Key).ToList();
                    if (GroupCount.Count > 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی  :\n\nدر سطرهای فاکتور شماره سریال تکراری استفاده شده است\nسریال = " + GroupCount[0]);
                        return;
                    }
                }
            }

            // When editInvoiceCustomerName is true, all validation and saving below is skipped,
            // and the else branch at the end only changes the invoice's customer.
            if (!editInvoiceCustomerName)
            {
                // The setting InsEditInvoiceAfterTahator selects the lock rule. Value 0 blocks any
                // invoice dated on or before a recorded ToDate; any other value blocks only an
                // invoice whose own SanadId has a tahator record.
                switch (m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator"))
                {
                    case 0://--کنترل فاکتورایی که بعداز مالیات و عوارض ثبت میشوند--
                        string TaxMessage = "";
                        // The invoice date is formatted as yyyy/MM/dd and compared with ToDate in
                        // the WHERE text. Any returned row means a period reaching this date is
                        // already recorded, and the first row's ToDate is shown to the user in
                        // Shamsi form.
                        IList<TaxAdvantageDTO> ListTaxAdvantageDTO = m_TaxAdvantageDA.FindDTO(" WHERE   ('" + m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text).ToString("yyyy/MM/dd") + "' <= ToDate )");
                        if (ListTaxAdvantageDTO.Count > 0)
                        {
                            long Id = ListTaxAdvantageDTO[0].TaxAdvantageId;
                            var ta = m_TaxAdvantageDA.GetById(Id);
                            string f = m_CommonDA.MiladiToShamsi(ta.ToDate);
                            TaxMessage = "مالیات و عوارض تا تاریخ  " + f + " محاسبه و ثبت شده است ، امکان ادامه عملیات وجود ندارد ";
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + TaxMessage, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        break;

                    default://--کنترل فاکتورایی که سند تهاتر دارند--
                        string TaxMessage2 = "";
                        // In this mode the lock depends on this invoice's SanadId alone, so new
                        // invoices and invoices in other periods are not affected by it.
                        bool FindTahator = m_TaxAdvantageDA.FindTahatorSanadId(my_InvoiceDATA.SanadId);
                        if (FindTahator)
                        {
                            TaxMessage2 = "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان اصلاح فاکتور وجود ندارد";
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + TaxMessage2, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        break;
                }
                // NewInvoiceId holds the id returned by Insert. Only a value greater than zero is
                // treated as a successful insert.
                int NewInvoiceId = 0;

                // With MoreVaseteh off, a single stored vaseteh entry is removed, so the one
                // chosen on the form replaces it instead of being added next to it.
                if (my_InvoiceDATA.TheInvoiceVaseteh.Count == 1)
                {
                    if (!m_SoftwareSettingDA.GetBoolByName("MoreVaseteh"))
                    {
                        my_InvoiceDATA.TheInvoiceVaseteh.Clear();
                    }
                }


                //--vaseteh
                if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
                {
                    // The vaseteh customer is loaded to copy its Porsant percentage, and the
                    // amount comes from textEdit_Porsant. The entry is linked to the invoice
                    // through InvoiceId and SanadId, which are still 0 or unset for a new invoice
                    // at this point.
                    CustomerData ThefacVaseteh = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));
                    InvoiceVasetehDATA InceoceVasetehData = new InvoiceVasetehDATA();
                    InceoceVasetehData.VasetehId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
                    InceoceVasetehData.InvoiceId = my_InvoiceDATA.InvoiceId;
                    InceoceVasetehData.SanadId = my_InvoiceDATA.SanadId;
                    InceoceVasetehData.Darsad_Porsant = ThefacVaseteh.Porsant;
                    InceoceVasetehData.Value_Porsant = Convert.ToDecimal(textEdit_Porsant.EditValue);
                    my_InvoiceDATA.TheInvoiceVaseteh.Add(InceoceVasetehData);
                }
                else
                {
                    // With no vaseteh chosen and MoreVaseteh off, every vaseteh entry is dropped
                    // from the invoice.
                    if (!m_SoftwareSettingDA.GetBoolByName("MoreVaseteh"))
                    {
                        my_InvoiceDATA.TheInvoiceVaseteh.Clear();
                    }
                }

                // In new mode OldInvoice stays an empty InvoiceData. It is read only in edit mode:
                // for TimeUser, for the adjustment list, and for the customer-change test.
                InvoiceData OldInvoice = new InvoiceData();
                if (!NewMode)
                {
                    OldInvoice = m_InvoiceDA.GetInvoiceXSimpleById(my_InvoiceDATA.InvoiceId);
                    // The adjustments saved with the stored invoice are carried over to the
                    // version being rebuilt here.
                    my_InvoiceDATA.TheInvoiceAdjustment = OldInvoice.TheInvoiceAdjustment;

                    // Changing the customer of a saved invoice is refused when any of its checks
                    // has a VosoolSanadId greater than zero. The first such check is reported with
                    // its voucher number, and the loop stops there.
                    if (OldInvoice.CustomerId != my_InvoiceDATA.CustomerId)
                    {
                        bool AllowInsert = true;
                        if (my_InvoiceDATA.FCheck > 0)
                        {
                            for (int i = 0; i < my_InvoiceDATA.theFCheck.Count; i++)
                            {
                                if (my_InvoiceDATA.theFCheck[i].VosoolSanadId > 0)
                                {
                                    AllowInsert = false;
                                    XtraMessageBox.Show("در این فاکتور ، چک وصول شده وجود دارد \n تغییر نام طرف حساب ، مجاز نیست ");
                                    SanadDATA OldSanad = m_SanadDA.GetById(my_InvoiceDATA.theFCheck[i].VosoolSanadId);
                                    string OldSanadNumber = "";
                                    // The voucher number is shown as SanadNumber1 alone, or as
                                    // SanadNumber1/SanadNumber2 when the second part is non-zero.
                                    // Example: numbers 15 and 3 are shown as "15/3".
                                    if (OldSanad.SanadNumber2 == 0)
                                    {
                                        OldSanadNumber = string.Format("{0:G0}", OldSanad.SanadNumber1);
                                    }
                                    else
                                        OldSanadNumber = string.Format("{0:G0}", OldSanad.SanadNumber1) + "/" + string.Format("{0:G0}", OldSanad.SanadNumber2);
                                    XtraMessageBox.Show(OldSanadNumber + " = شماره سند چک وصول شده   ");
                                    break;
                                }
                            }
                        }
                        if (!AllowInsert) return;
                    }
                }
                // The status is set on both the id field and the nested status object, so the two
                // stay the same value.
                my_InvoiceDATA.StatusId = 1;
                my_InvoiceDATA.theStatus.StatusId = 1;
                my_InvoiceDATA.InvoiceNumber = Convert.ToInt32(textEdit_InvoiceNumber.EditValue);
                my_InvoiceDATA.ShiftId = 0;
                // A new invoice gets the current time from the data layer, while an edited invoice
                // keeps the TimeUser of the stored copy.
                if (NewMode)
                    my_InvoiceDATA.TimeUser = m_InvoiceDA.CurrentTimeLong();
                else
                    my_InvoiceDATA.TimeUser = OldInvoice.TimeUser;
                // Every running total is reset to zero because the loop below adds each row to it
                // again. Without the reset, an edit would count the old values twice.
                my_InvoiceDATA.TotalProduct = 0;
                my_InvoiceDATA.SubTotalPrice = 0;
                my_InvoiceDATA.TotalVazn = 0;
                my_InvoiceDATA.SumFewBox = 0;
                my_InvoiceDATA.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue).Trim();
                // The item list is rebuilt from scratch out of the grid rows, so rows deleted in
                // the grid disappear from the saved invoice.
                my_InvoiceDATA.InvoiceItem.Clear();
                my_InvoiceDATA.SumMaliatSatri = 0;
                my_InvoiceDATA.SumAvarezSatri = 0;
                my_InvoiceDATA.SumTakhfifSatri = 0;
                my_InvoiceDATA.MohlatTasviyehRaas = 0;
                // MohlatTasviyehValue collects TotalPrice × MohlatTasviyeh and MohlatTasviyehKol
                // collects TotalPrice, for the weighted average worked out after the loop.
                decimal MohlatTasviyehValue = 0, MohlatTasviyehKol = 0;
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    InvoiceItemData InvoiceItem = new InvoiceItemData();
                    // Each visible data row of the view becomes one InvoiceItemData. Any failure
                    // inside the loop returns with my_InvoiceDATA only partly rebuilt.
                    var IG = gridView1.GetRow(i) as InvoiceXItemGrid_DapperDATA;
                    if (IG.TotalPrice < 0 || IG.Price < 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1) + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // The expected gross amount Few × Tool × Arz × Price and the row's
                    // SubTotalPrice are both rounded through the N0 format before they are
                    // compared. Example: 2 × 1 × 1 × 1250.6 = 2501.2 gives "2,501", which is 2501,
                    // so a stored 2501 passes.
                    decimal M_Cal = Convert.ToDecimal(string.Format("{0:N0}", IG.Few * IG.Tool * IG.Arz * IG.Price));
                    decimal M_DB = Convert.ToDecimal(string.Format("{0:N0}", IG.SubTotalPrice));
                    if (M_Cal != M_DB)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ جمع ناخالص در ردیف " + (i + 1) + " با حاصل ضرب تعداد در قیمت برابر نشده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // Zero and negative quantities are rejected. This check comes after the amount
                    // check, so a row can fail on its amount first.
                    if (IG.Few <= 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1) + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // The stock record for this warehouse and product supplies the stock on hand,
                    // the minimum, the reorder point and the product used below. The stock check
                    // is skipped when myNegativeSale is set or when the product Model equals the
                    // marker text.
                    Product_AnbarDATA OldProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(IG.AnbarId, IG.ProductId);
                    if (!myNegativeSale && OldProduct_Anbar.TheProduct.Model != "#*Not_Article*#")
                    {
                        if (NewMode)
                        {
                            // Quantity is converted to base units with FewInUOM. Example: 3 boxes
                            // of 12 is 36 units, and 36 > 30 in stock stops the save.
                            if (IG.FewInUOM * IG.Few > OldProduct_Anbar.Exist)
                            {
                                XtraMessageBox.Show("موجودی کالا به حد کافی نیست\n\nنام کالا = " + IG.ProductName, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        else
                        {
                            // When editing, the amount SumFewProductIdInInvoice returns for this
                            // invoice, warehouse and product is added to the stock. Example: stock
                            // 10 plus 20 already in the invoice allows up to 30 units.
                            decimal SumFewInInvoice = m_InvoiceItemDA.SumFewProductIdInInvoice(my_InvoiceDATA.InvoiceId, IG.AnbarId, IG.ProductId);
                            if (IG.FewInUOM * IG.Few > OldProduct_Anbar.Exist + SumFewInInvoice)
                            {
                                XtraMessageBox.Show("موجودی کالا به حد کافی نیست\n\nنام کالا = " + IG.ProductName, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                    }

                    InvoiceItem.AnbarId = IG.AnbarId;
                    // The warehouse and product objects come from the stock record, while the ids
                    // and the code come from the grid row.
                    InvoiceItem.TheAnbar = OldProduct_Anbar.TheAnbar;
                    InvoiceItem.ProductId = IG.ProductId;
                    InvoiceItem.TheProduct = OldProduct_Anbar.TheProduct;
                    InvoiceItem.ProductCode = IG.ProductCode;
                    InvoiceItem.BaseUOMId = IG.BaseUOMId;
                    InvoiceItem.UOMId = IG.UOMId;
                    InvoiceItem.theUOM = m_UOMDA.GetByIdByDapper(IG.UOMId);
                    InvoiceItem.FewInUOM = IG.FewInUOM;
                    InvoiceItem.Arz = IG.Arz;
                    InvoiceItem.Tool = IG.Tool;
                    InvoiceItem.Few = IG.Few;
                    // TotalProduct adds up Few in each row's own unit, with no conversion to base
                    // units.
                    my_InvoiceDATA.TotalProduct += InvoiceItem.Few;
                    InvoiceItem.FewBox = IG.FewBox;
                    // When the kit contains FewBox and NoCheckingTarazoeiOfFewBox is false,
                    // products with WeightUnit 1 get FewBox set from Few, truncated by the int
                    // cast. Example: Few 3.7 gives 3.
                    if (SplashForm._Kit.IndexOf("FewBox", StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        if (!NoCheckingTarazoeiOfFewBox)
                        {
                            if (OldProduct_Anbar.TheProduct.WeightUnit == 1)
                                InvoiceItem.FewBox = (int)InvoiceItem.Few;
                        }
                    }
                    my_InvoiceDATA.SumFewBox += InvoiceItem.FewBox;
                    InvoiceItem.Vazn = IG.Vazn;
                    my_InvoiceDATA.TotalVazn += InvoiceItem.Vazn;
                    if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                    {
                        // If any serials are chosen, their count must equal Few exactly. A row
                        // with no serials passes this test.
                        if (IG.TheProduct_SerialList.Count > 0 && IG.TheProduct_SerialList.Count != IG.Few)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + (i + 1) + " تعداد سریالهای انتخاب شده با تعداد کالا برابر نمی باشد \nلطفا اصلاح فرمایید");
                            return;
                        }
                        Product_SerialDA t = new Product_SerialDA();
                        InvoiceItem.TheProduct_SerialList = new List<Product_SerialDATA>();
                        // Each serial is read again by its id. Ids that return null are skipped
                        // without any message, and the rest must belong to this row's warehouse
                        // and product.
                        for (int v = 0; v < IG.TheProduct_SerialList.Count; v++)
                        {
                            Product_SerialDATA x = t.GetByIdByDapper(IG.TheProduct_SerialList[v].Product_SerialId);
                            if (x != null)
                            {
                                if (IG.AnbarId != x.AnbarId)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + (i + 1) + " نام انبار سریال انتخاب شده با نام انبار ردیف فاکتور،  برابر نمی باشد \nلطفا اصلاح فرمایید");
                                    return;
                                }
                                if (IG.ProductId != x.ProductId)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + (i + 1) + " نام کالای مربوط به سریال انتخاب شده با نام کالای ردیف فاکتور،  برابر نمی باشد \nلطفا اصلاح فرمایید");
                                    return;
                                }
                                InvoiceItem.TheProduct_SerialList.Add(x);
                            }
                        }
                    }
                    InvoiceItem.Mazad = IG.Mazad;
                    InvoiceItem.Kasri = IG.Kasri;
                    InvoiceItem.ProductOrderId = IG.ProductOrderId;
                    InvoiceItem.ProductOrderItemId = IG.ProductOrderItemId;
                    InvoiceItem.ProductArea = IG.ProductArea;
                    // The second unit fields are set to zero on every item in this save.
                    InvoiceItem.UOMId2 = 0;
                    InvoiceItem.UOM2Value = 0;
                    // Tax and duty are rounded to whole numbers through N0 before they are stored
                    // and added to the invoice-level sums.
                    InvoiceItem.Maliat = Convert.ToDecimal(string.Format("{0:N0}", IG.Maliat));
                    InvoiceItem.Avarez = Convert.ToDecimal(string.Format("{0:N0}", IG.Avarez));
                    my_InvoiceDATA.SumMaliatSatri += InvoiceItem.Maliat;
                    my_InvoiceDATA.SumAvarezSatri += InvoiceItem.Avarez;

                    // The minimum-stock warning is informational only and does not stop the save.
                    // It compares the remaining stock, in base units, with MinValue.
                    if (!DontShowMinValueWarninig)
                    {
                        if (OldProduct_Anbar.MinValue > 0)
                        {
                            if (InvoiceItem.BaseUOMId == InvoiceItem.UOMId)
                            {
                                if (OldProduct_Anbar.Exist - InvoiceItem.Few < OldProduct_Anbar.MinValue)
                                {
                                    XtraMessageBox.Show(this, "کالای " + InvoiceItem.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                }
                            }
                            else
                            {
                                // For a non-base unit, Few is converted with the product's
                                // ConvertionFactor. Example: stock 50, 4 packs × 10 leaves 10;
                                // with MinValue 15 the warning appears.
                                Pro_UOMDATA OldPro_UOMData = m_ProUOMDA.GetByProductId_UOMId(InvoiceItem.ProductId, InvoiceItem.UOMId);
                                if (OldProduct_Anbar.Exist - InvoiceItem.Few * OldPro_UOMData.ConvertionFactor < OldProduct_Anbar.MinValue)
                                {
                                    XtraMessageBox.Show(this, "کالای " + InvoiceItem.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                    }

                    // The reorder warning uses <= while the minimum check uses <. Example: stock
                    // 20, selling 5 leaves 15, which warns at ReorderPoint 15 but not at MinValue
                    // 15.
                    if (!DontShowReorderPointWarninig)
                    {
                        if (OldProduct_Anbar.ReorderPoint > 0)
                        {
                            if (InvoiceItem.BaseUOMId == InvoiceItem.UOMId)
                            {
                                if (OldProduct_Anbar.Exist - InvoiceItem.Few <= OldProduct_Anbar.ReorderPoint)
                                {
                                    XtraMessageBox.Show(this, "کالای " + InvoiceItem.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                }
                            }
                            else
                            {
                                Pro_UOMDATA OldPro_UOMData = m_ProUOMDA.GetByProductId_UOMId(InvoiceItem.ProductId, InvoiceItem.UOMId);
                                if (OldProduct_Anbar.Exist - InvoiceItem.Few * OldPro_UOMData.ConvertionFactor <= OldProduct_Anbar.ReorderPoint)
                                {
                                    XtraMessageBox.Show(this, "کالای " + InvoiceItem.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                    }


                    // The price is copied unrounded, while the amounts that follow are rounded
                    // through N0.
                    InvoiceItem.price = IG.Price;
                    InvoiceItem.PhiForoshInKharidInvoice = 0;
                    InvoiceItem.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", IG.SubTotalPrice));
                    InvoiceItem.DiscountPercent = IG.DiscountPercent;
                    InvoiceItem.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", IG.DiscountValue));
                    // The row discount amount is added to SumTakhfifSatri.
                    my_InvoiceDATA.SumTakhfifSatri += InvoiceItem.DiscountValue;
                    InvoiceItem.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", IG.TotalPrice));
                    // The invoice SubTotalPrice collects each row's total without its tax and
                    // duty. Example: a row total of 1,090 with 90 of tax adds 1,000. The tax is
                    // added back when FNesieh is computed.
                    my_InvoiceDATA.SubTotalPrice += InvoiceItem.TotalPrice - InvoiceItem.Maliat - InvoiceItem.Avarez;
                    InvoiceItem.Description = IG.Description;
                    InvoiceItem.MohlatTasviyeh = IG.MohlatTasviyeh;
                    // The settlement-average logic runs when PakhsheSard is found anywhere in
                    // _Kit, or when PakhsheGarm is found after its first character. Only rows with
                    // a positive MohlatTasviyeh count toward the average.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                    {
                        if (InvoiceItem.MohlatTasviyeh > 0)
                        {
                            MohlatTasviyehValue = MohlatTasviyehValue + ((decimal)InvoiceItem.TotalPrice * InvoiceItem.MohlatTasviyeh);
                            MohlatTasviyehKol = MohlatTasviyehKol + InvoiceItem.TotalPrice;
                        }
                    }
                    InvoiceItem.AvePurchasePrice = IG.AvePurchasePrice;
                    InvoiceItem.PurchasePrice = IG.PurchasePrice;
                    // The unit price is divided by FewInUOM to get a per-base-unit price, which is
                    // compared with PurchasePrice. Example: 1,200 per box of 12 is 100, and a
                    // purchase price of 110 triggers the warning without stopping the save.
                    if (InvoiceItem.price > 0 && (InvoiceItem.price / IG.FewInUOM) < InvoiceItem.PurchasePrice)
                    {
                        XtraMessageBox.Show(this, "قیمت کالای  " + InvoiceItem.TheProduct.ProductName + "  از آخرین قیمت خرید کمتر شده است\nتوجه نمایید که تاریخ فاکتور در این محاسبه دخالت مستقیم دارد .", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }

                    InvoiceItem.VasetehId = IG.VasetehId;
                    InvoiceItem.SahmVaseteh = IG.SahmVaseteh;
                    // The commission amount is rounded through N0. The commission percent and the
                    // vaseteh id are copied from the row as they are.
                    InvoiceItem.Porsant = Convert.ToDecimal(string.Format("{0:N0}", IG.Porsant));
                    // TimeWork is set to 1 and MasrafkonandehPrice to 0 for every item built here.
                    InvoiceItem.TimeWork = 1;
                    InvoiceItem.MasrafkonandehPrice = 0;
                    InvoiceItem.PhiTolidKonandeh = IG.PhiTolidKonandeh;
                    InvoiceItem.TolidKonandehSoodPercent = IG.TolidKonandehSoodPercent;
                    InvoiceItem.KhordehForoshiSoodPercent = IG.KhordehForoshiSoodPercent;
                    my_InvoiceDATA.InvoiceItem.Add(InvoiceItem);
                }
                // MohlatTasviyehRaas is the TotalPrice-weighted average of the row periods.
                // Example: 1,000 at 30 and 3,000 at 10 give 60,000 / 4,000 = 15. Convert.ToInt32
                // rounds a fractional result to the nearest integer, with ties going to even.
                if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                {
                    if (MohlatTasviyehKol > 0)
                        my_InvoiceDATA.MohlatTasviyehRaas = Convert.ToInt32(MohlatTasviyehValue / MohlatTasviyehKol);
                    else
                        my_InvoiceDATA.MohlatTasviyehRaas = 0;
                }
                // Users with KharidJustNesieh skip the adjustment and payment dialogs, and the
                // whole amount is recorded as FNesieh.
                if (HomePageForm.CurrentUser_Data.KharidJustNesieh)
                {
                    // Example: SubTotal 1,000, TotalCharge 50 and TotalDiscount 20 give a
                    // TotalPrice of 1,030. With 90 tax and 0 duty, FNesieh is 1,120.
                    my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice + my_InvoiceDATA.TotalCharge - my_InvoiceDATA.TotalDiscount;
                    my_InvoiceDATA.FNesieh = my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.SumMaliatSatri;
                    my_InvoiceDATA.TasviehDate = my_InvoiceDATA.InvoiceDate;
                    my_InvoiceDATA.EndComment = "";
                    if (NewMode)
                    {
                        try
                        {
                            // In this direct path QC is set true before the insert.
                            my_InvoiceDATA.QC = true;
                            // Insert receives false as its second argument here, whereas the
                            // dialog path passes _IsTasviyehInMarkaz. Any exception from it
                            // reaches the outer catch, which shows the message.
                            NewInvoiceId = m_InvoiceDA.Insert(my_InvoiceDATA, false, "", false);
                            if (NewInvoiceId > 0)
                            {
                                my_InvoiceDATA.InvoiceId = NewInvoiceId;
                                // InvoiceResultForm is shown modally before printing, and is
                                // disposed by the using block.
                                using (InvoiceResultForm g = new InvoiceResultForm(my_InvoiceDATA))
                                    g.ShowDialog();

                                // Printing has its own try, so a print error is shown but the row
                                // clearing and form reset still happen.
                                try
                                {
                                    if (checkEdit_PrintInvoiceInPakhshJustNesieh.Checked)
                                    {
                                        // The third argument is true only when a positive
                                        // per-machine copy count is configured. The count is
                                        // passed through either way.
                                        if (FewBargashtAzKharidPrint > 0)
                                            PrintMyInvoiceX(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, true, FewBargashtAzKharidPrint);
                                        else
                                            PrintMyInvoiceX(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, false, FewBargashtAzKharidPrint);
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    XtraMessageBox.Show(Ex.Message);
                                }
                                try
                                {
                                    // The grid rows are cleared unless this machine's
                                    // DellInvoiceRows setting, keyed by the lower-cased host name,
                                    // is true.
                                    if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows"))
                                    {
                                        myJustDelAllRow();
                                    }
                                }
                                catch (Exception s)
                                {
                                    XtraMessageBox.Show(s.Message);
                                }
                                // Customer, invoice type and user are kept before my_InvoiceDATA
                                // is replaced, so the next invoice starts with them. When
                                // DefaulCutomerForAll is on, the customer is replaced by
                                // DefaultCustIdForFac.
                                int OldCustomerId = my_InvoiceDATA.CustomerId;
                                char OldInvoiceType = my_InvoiceDATA.InvoiceType;
                                int OldUserId = my_InvoiceDATA.UserId;
                                my_InvoiceDATA = new InvoiceData();
                                if (m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll"))
                                    OldCustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                                my_InvoiceDATA.CustomerId = OldCustomerId;
                                my_InvoiceDATA.InvoiceType = OldInvoiceType;
                                my_InvoiceDATA.UserId = OldUserId;
                                my_InvoiceDATA.theUsers = m_UserDA.GetById(OldUserId);
                                my_InvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(OldCustomerId);
                                lookUpEdit_Customer.EditValue = my_InvoiceDATA.CustomerId;
                                if (textEdit_CustomerMandeh.Visible)
                                {
                                    if (lookUpEdit_Customer.EditValue != null)
                                    {
                                        int sel2 = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                                        decimal MandehHesab2 = m_CustomerDA.RetMandehHesab(sel2);
                                        // The balance is shown as an absolute value, and its sign
                                        // goes to the label text: positive, negative and zero each
                                        // get their own text, with empty text for zero.
                                        textEdit_CustomerMandeh.EditValue = Math.Abs(MandehHesab2);
                                        if (MandehHesab2 == 0)
                                        {
                                            labelControl_CustomerMandehTashkhis.Text = "";
                                        }
                                        if (MandehHesab2 > 0)
                                        {
                                            labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                                        }
                                        if (MandehHesab2 < 0)
                                        {
                                            labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                                        }
                                    }
                                }
                                buttonEdit_InvoiceDescription.EditValue = "";
                                // The next invoice number for this type comes from
                                // MaxInvoiceNumber, and is stored in the editor as text.
                                textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                                checkEdit_Vaseteh.Checked = false;

                                // The auto-save record is deleted only after a successful insert,
                                // so a failed save keeps the draft.
                                m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                                my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                                InvoiceAutoSaveId = 0;

                                // Focus moves to the customer-code box only when either kit name
                                // is found after the first character of _Kit.
                                if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                                {
                                    textEdit_CustomerCode.Select();
                                }
                            }
                            else
                            {
                                // A non-positive id from Insert is reported, and the form keeps
                                // its rows.
                                XtraMessageBox.Show(this, "در ثبت فاکتور ، مشکلی بوجود آمده است ");
                            }
                        }
                        catch (Exception Ex)
                        {
                            XtraMessageBox.Show(Ex.Message);
                        }
                    }
                    else
                    {
                        // In direct edit mode the invoice keeps its own id. The update stamp takes
                        // today's date through a Shamsi round trip, plus the current time from the
                        // data layer.
                        NewInvoiceId = my_InvoiceDATA.InvoiceId;
                        int Result = 0;
                        my_InvoiceDATA.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                        string iDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        my_InvoiceDATA.LastUpdateDate = m_CommonDA.ShamsiToMiladi(iDate);
                        my_InvoiceDATA.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                        // Update reports through Result. 1 means the invoice was changed by
                        // someone else, -1 means it was deleted, and -2 means the operation
                        // failed. Any other value is treated as success, which leads to the
                        // auto-save cleanup and Close.
                        m_InvoiceDA.Update(my_InvoiceDATA, false, out Result, false, true);
                        if (Result == 1)
                        {
                            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            return;
                        }
                        else if (Result == -1)
                        {
                            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        else if (Result == -2)
                        {
                            XtraMessageBox.Show(this, "عملیات انجام نشد ");
                            return;
                        }

                        m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                        my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                        InvoiceAutoSaveId = 0;

                        Close();
                    }
                }
                else
                {
                    // The adjustment form is created on every pass but shown only for some
                    // TAG_CODE values, and it is disposed right after the switch.
                    InvoiceAdjustmentForm adjustment = new InvoiceAdjustmentForm(my_InvoiceDATA);
                    DialogResult dr = DialogResult.OK;
                    switch (HomePageForm.TAG_CODE)
                    {
                        // For codes 10, 11, 20 and 21, TotalPrice is simply SubTotalPrice. Codes
                        // not listed leave dr at OK and TotalPrice unchanged.
                        case "10":
                        case "11":
                            my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice;
                            break;

                        case "12":
                        case "13":
                            dr = adjustment.ShowDialog();
                            break;

                        case "20":
                        case "21":
                            my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice;
                            break;

                        case "22":
                        case "23":
                            dr = adjustment.ShowDialog();
                            break;

                        case "19":
                            dr = adjustment.ShowDialog();
                            break;

                        case "29":
                            dr = adjustment.ShowDialog();
                            break;
                    }
                    adjustment.Dispose();
                    // A cancelled adjustment dialog ends the handler without saving. The financial
                    // dialog then edits the invoice and returns its own copy.
                    if (dr == DialogResult.OK)
                    {
                        using (InvoiceMaliForm M_InvoiceMaliForm = new InvoiceMaliForm(my_InvoiceDATA, NewMode, false, false))
                        if (M_InvoiceMaliForm.ShowDialog() == DialogResult.OK)
                        {

                            // The copy counts for printing the invoice and the havaleh are read
                            // again per machine before printing.
                            FewBargashtAzKharidPrint = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewBargashtAzKharidPrint");
                            InvoiceXHavalehFewPrint = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceXHavalehFewPrint");

                            // ClearCustomerRamz is called for the customer chosen in the financial
                            // dialog before the save.
                            m_CustomerDA.ClearCustomerRamz(M_InvoiceMaliForm.Invoice_Data.CustomerId);
                            // From here on, my_InvoiceDATA is the dialog's Invoice_Data, so the
                            // payment fields set there (FNaghd, FCart, FCheck, FNesieh) are the
                            // ones saved and printed.
                            my_InvoiceDATA = M_InvoiceMaliForm.Invoice_Data;
                            if (NewMode)
                            {
                                // The insert passes the dialog's _IsTasviyehInMarkaz flag, and
                                // only an id greater than zero counts as success.
                                NewInvoiceId = m_InvoiceDA.Insert(my_InvoiceDATA, M_InvoiceMaliForm._IsTasviyehInMarkaz, "", false);
                                if (NewInvoiceId > 0)
                                {
                                    my_InvoiceDATA.InvoiceId = NewInvoiceId;
                                    using (InvoiceResultForm g = new InvoiceResultForm(my_InvoiceDATA))
                                        g.ShowDialog();

                                    // The print, havaleh and receipt outputs each follow their own
                                    // flag from the dialog, and any combination can be chosen.
                                    if (M_InvoiceMaliForm.myFormData.PrintInvoice)
                                    {
                                        if (FewBargashtAzKharidPrint > 0)
                                            PrintMyInvoiceX(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, true, FewBargashtAzKharidPrint);
                                        else
                                            PrintMyInvoiceX(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, false, FewBargashtAzKharidPrint);
                                    }
                                    if (M_InvoiceMaliForm.myFormData.PrintHavaleh)
                                    {
                                        if (InvoiceXHavalehFewPrint > 0)
                                            PrintMyHavalehX(my_InvoiceDATA.InvoiceId, true, InvoiceXHavalehFewPrint);
                                        else
                                            PrintMyHavalehX(my_InvoiceDATA.InvoiceId, false, InvoiceXHavalehFewPrint);
                                    }
                                    if (M_InvoiceMaliForm.myFormData.PrintResid)
                                    {
                                        // A receipt is printed only when cash, card, check and
                                        // external check together are greater than zero.
                                        if ((my_InvoiceDATA.FNaghd + my_InvoiceDATA.FCart + my_InvoiceDATA.FCheck + my_InvoiceDATA.FCheckKharji) > 0)
                                        {
                                            PrintMyInvoiceResid(my_InvoiceDATA);
                                        }
                                    }
                                    if (M_InvoiceMaliForm._SendSMS)
                                    {
                                        string SMSMessage = "";
                                        // If no active template is stored under "NewInvoiceX", a
                                        // plain text message is built. Otherwise the template path
                                        // sends with true as its fourth argument.
                                        var IPS2 = m_SMSPooyaDA.GetBySMSPooyaKey("NewInvoiceX");
                                        if (IPS2 == null || IPS2.IsActive == false)
                                        {
                                            if (M_InvoiceMaliForm._SendSMSKoli)
                                            {
                                                // The total in the message is TotalPrice plus row
                                                // tax, row duty and GerdShodeh, formatted with N0
                                                // and followed by the UnitMali text.
                                                SMSMessage = "فاکتور برگشت از خرید شماره  " + my_InvoiceDATA.InvoiceNumber + " با مبلغ کل " + string.Format("{0:N0}", (my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                            }
                                            else
                                            {
                                                // The detailed message appends only the payment
                                                // parts greater than zero, with the discount taken
                                                // from the dialog's _Takhfif.
                                                SMSMessage = "فاکتور برگشت از خرید شماره  " + my_InvoiceDATA.InvoiceNumber + " با مبلغ کل " + string.Format("{0:N0}", (my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                                SMSMessage += "جزئیات دریافت مبلغ فاکتور به شرح :";
                                                if (my_InvoiceDATA.FNaghd > 0)
                                                    SMSMessage += string.Format("{0:N0}", my_InvoiceDATA.FNaghd) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                                if (my_InvoiceDATA.FCart > 0)
                                                    SMSMessage += string.Format("{0:N0}", my_InvoiceDATA.FCart) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                                if (my_InvoiceDATA.FCheck > 0)
                                                    SMSMessage += string.Format("{0:N0}", my_InvoiceDATA.FCheck) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                                if (M_InvoiceMaliForm._Takhfif > 0)
                                                    SMSMessage += string.Format("{0:N0}", M_InvoiceMaliForm._Takhfif) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                                if (my_InvoiceDATA.FNesieh > 0)
                                                    SMSMessage += string.Format("{0:N0}", my_InvoiceDATA.FNesieh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نسیه ";
                                                SMSMessage += "می باشد. ";
                                            }
                                            // _SendSMSMandeh is passed along with the customer and
                                            // the text.
                                            SendSMSToOneCustomer(my_InvoiceDATA.theCustomer, SMSMessage, M_InvoiceMaliForm._SendSMSMandeh);
                                        }
                                        else
                                        {
                                            SendPooyaSMSToOneCustomer(my_InvoiceDATA.theCustomer, IPS2, M_InvoiceMaliForm._Takhfif, true, M_InvoiceMaliForm._DontSendSmsLinkFile);
                                        }
                                    }
                                    // Unlike the direct path, the clearing and reset here are not
                                    // wrapped in try blocks.
                                    if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows"))
                                    {
                                        myJustDelAllRow();
                                    }
                                    // The reset for the next invoice is the same as in the direct
                                    // path: customer, type and user are kept, the default customer
                                    // is applied if configured, the balance is shown, and a new
                                    // number is assigned.
                                    int OldCustomerId = my_InvoiceDATA.CustomerId;
                                    char OldInvoiceType = my_InvoiceDATA.InvoiceType;
                                    int OldUserId = my_InvoiceDATA.UserId;
                                    my_InvoiceDATA = new InvoiceData();
                                    if (m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll"))
                                        OldCustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                                    my_InvoiceDATA.CustomerId = OldCustomerId;
                                    my_InvoiceDATA.InvoiceType = OldInvoiceType;
                                    my_InvoiceDATA.UserId = OldUserId;
                                    my_InvoiceDATA.theUsers = m_UserDA.GetById(OldUserId);
                                    my_InvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(OldCustomerId);
                                    lookUpEdit_Customer.EditValue = my_InvoiceDATA.CustomerId;
                                    if (textEdit_CustomerMandeh.Visible)
                                    {
                                        if (lookUpEdit_Customer.EditValue != null)
                                        {
                                            int sel2 = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                                            decimal MandehHesab2 = m_CustomerDA.RetMandehHesab(sel2);
                                            textEdit_CustomerMandeh.EditValue = Math.Abs(MandehHesab2);
                                            if (MandehHesab2 == 0)
                                            {
                                                labelControl_CustomerMandehTashkhis.Text = "";
                                            }
                                            if (MandehHesab2 > 0)
                                            {
                                                labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                                            }
                                            if (MandehHesab2 < 0)
                                            {
                                                labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                                            }
                                        }
                                    }
                                    buttonEdit_InvoiceDescription.EditValue = "";
                                    textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                                    checkEdit_Vaseteh.Checked = false;

                                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                                    my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                                    InvoiceAutoSaveId = 0;

                                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                                    {
                                        textEdit_CustomerCode.Select();
                                    }
                                }
                                else
                                {
                                    // After a failed insert the handler returns without closing
                                    // the form or deleting the auto-save.
                                    XtraMessageBox.Show(this, "در ثبت فاکتور ، مشکلی بوجود آمده است ");
                                    return;
                                }
                            }
                            else
                            {
                                // In dialog edit mode the update passes _IsTasviyehInMarkaz, and
                                // the same Result codes stop the handler before anything is
                                // printed.
                                NewInvoiceId = my_InvoiceDATA.InvoiceId;
                                int Result = 0;
                                my_InvoiceDATA.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                string iDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                my_InvoiceDATA.LastUpdateDate = m_CommonDA.ShamsiToMiladi(iDate);
                                my_InvoiceDATA.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                                m_InvoiceDA.Update(my_InvoiceDATA, M_InvoiceMaliForm._IsTasviyehInMarkaz, out Result, false, true);
                                if (Result == 1)
                                {
                                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    return;
                                }
                                else if (Result == -1)
                                {
                                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    return;
                                }
                                else if (Result == -2)
                                {
                                    XtraMessageBox.Show(this, "عملیات انجام نشد ");
                                    return;
                                }

                                // After a successful update, the result form, the prints and the
                                // SMS follow in the same order as for a new invoice.
                                using (InvoiceResultForm g = new InvoiceResultForm(my_InvoiceDATA))
                                    g.ShowDialog();

                                if (M_InvoiceMaliForm.myFormData.PrintInvoice)
                                {
                                    if (FewBargashtAzKharidPrint > 0)
                                        PrintMyInvoiceX(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, true, FewBargashtAzKharidPrint);
                                    else
                                        PrintMyInvoiceX(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, false, FewBargashtAzKharidPrint);
                                }
                                if (M_InvoiceMaliForm.myFormData.PrintHavaleh)
                                {
                                    if (InvoiceXHavalehFewPrint > 0)
                                        PrintMyHavalehX(my_InvoiceDATA.InvoiceId, true, InvoiceXHavalehFewPrint);
                                    else
                                        PrintMyHavalehX(my_InvoiceDATA.InvoiceId, false, InvoiceXHavalehFewPrint);
                                }
                                if (M_InvoiceMaliForm.myFormData.PrintResid)
                                {
                                    if ((my_InvoiceDATA.FNaghd + my_InvoiceDATA.FCart + my_InvoiceDATA.FCheck + my_InvoiceDATA.FCheckKharji) > 0)
                                    {
                                        PrintMyInvoiceResid(my_InvoiceDATA);
                                    }
                                }
                                if (M_InvoiceMaliForm._SendSMS)
                                {
                                    string SMSMessage = "";
                                    // Edits look up the template key "EditInvoiceX", and the
                                    // template path passes false as its fourth argument.
                                    var IPS2 = m_SMSPooyaDA.GetBySMSPooyaKey("EditInvoiceX");
                                    if (IPS2 == null || IPS2.IsActive == false)
                                    {
                                        if (M_InvoiceMaliForm._SendSMSKoli)
                                        {
                                            SMSMessage = "اصلاحیه فاکتور برگشت از خرید شماره  " + my_InvoiceDATA.InvoiceNumber + " با مبلغ کل " + string.Format("{0:N0}", (my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                        }
                                        else
                                        {
                                            SMSMessage = "اصلاحیه فاکتور برگشت از خرید شماره  " + my_InvoiceDATA.InvoiceNumber + " با مبلغ کل " + string.Format("{0:N0}", (my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                            SMSMessage += "جزئیات دریافت مبلغ فاکتور به شرح :";
                                            if (my_InvoiceDATA.FNaghd > 0)
                                                SMSMessage += string.Format("{0:N0}", my_InvoiceDATA.FNaghd) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                            if (my_InvoiceDATA.FCart > 0)
                                                SMSMessage += string.Format("{0:N0}", my_InvoiceDATA.FCart) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                            if (my_InvoiceDATA.FCheck > 0)
                                                SMSMessage += string.Format("{0:N0}", my_InvoiceDATA.FCheck) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                            if (M_InvoiceMaliForm._Takhfif > 0)
                                                SMSMessage += string.Format("{0:N0}", M_InvoiceMaliForm._Takhfif) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                            if (my_InvoiceDATA.FNesieh > 0)
                                                SMSMessage += string.Format("{0:N0}", my_InvoiceDATA.FNesieh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نسیه ";
                                            SMSMessage += "می باشد. ";
                                        }
                                        SendSMSToOneCustomer(my_InvoiceDATA.theCustomer, SMSMessage, M_InvoiceMaliForm._SendSMSMandeh);
                                    }
                                    else
                                    {
                                        SendPooyaSMSToOneCustomer(my_InvoiceDATA.theCustomer, IPS2, M_InvoiceMaliForm._Takhfif, false, M_InvoiceMaliForm._DontSendSmsLinkFile);
                                    }
                                }

                                // The draft is deleted and the form closes only after the update
                                // and its follow-up steps finish.
                                m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                                my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                                InvoiceAutoSaveId = 0;

                                Close();
                            }
                        }
                    }
                }
            }
            else
            {
                // Only a Yes answer calls ChangeCustomerId. Either answer, and a Res of 0, ends in
                // Close.
                if (XtraMessageBox.Show(this, "درصورتیکه این فاکتور شامل چک باشد ، علاوه بر سند ، کلیه چکها\nاعم از وصولی ، خرج شده ، به حساب خوابانده شده و ... تغییر نام \nخواهند یافت   \nآیا از تغییر نام طرف حساب این فاکتور مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int Res = 0;
                    m_InvoiceDA.ChangeCustomerId(my_InvoiceDATA, out Res);
                    // Any Res other than 0 or -1 is reported as a change made by another user, and
                    // -1 as a deletion. Both return and leave the form open.
                    if (Res != 0 && Res != -1)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        return;
                    }
                    else if (Res == -1)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                }
                Close();
            }
        }
    }
}
