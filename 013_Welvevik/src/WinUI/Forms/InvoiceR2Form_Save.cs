/*
 * Validates and saves the sales invoice typed into the grid when the confirm button is clicked. It
 * either inserts a new invoice, updates an existing one, or, when editInvoiceCustomerName is set,
 * only moves an existing invoice to another customer. Guard checks on the date, customer, user,
 * grid rows and TaxAdvantage records each show a message and return before anything is written.
 * The save path then rebuilds my_InvoiceDATA's items and totals from the grid rows, checking stock
 * per row and warning about minimum, reorder and purchase-price levels. Depending on the user's
 * ForoshJustNesieh flag it writes directly or goes through InvoiceAdjustmentForm and
 * InvoiceMaliForm first, then prints, sends SMS messages, and either resets the form for the next
 * invoice or closes it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using SolriVel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Each guard returns as soon as it fails, but fields such as InvoiceDate, CustomerId,
        /// theCustomer and Personeli are written to my_InvoiceDATA before later guards run. An
        /// aborted click can therefore leave those in-memory values changed, and the next click
        /// starts from them.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Filters are cleared first so that DataRowCount and the later GetRow loop see every
            // row of the invoice, not only those a column filter leaves visible.
            gridView1.ClearColumnsFilter();

            // An empty grid stops here, before my_InvoiceDATA is touched.
            if (gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی ، سطری در فاکتور ثبت نشده است");
                return;
            }

            // The Shamsi text of the date editor is converted and stored on the invoice; the
            // date-range checks that follow compare against this stored value.
            my_InvoiceDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
            #region CheckDateStarSanad
            bool IsSmallerThanDateOfFirstDaemiSanad = false;
            // An invoice dated strictly before the date returned by DateOfFirstDaemiSanad is
            // refused; a date equal to it passes.
            if (my_InvoiceDATA.InvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref IsSmallerThanDateOfFirstDaemiSanad))
            {
                XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }
            #endregion

            #region CheckDateLimitSabteSanad
            // day counts whole days from today, taken as DateTime.Now.Date, to the invoice date,
            // so it is positive only for future dates. Example: with DayAfterNowSabteSanad = 3, an
            // invoice five days ahead gives day = 5 > 3 and is refused, while one three days ahead
            // gives 3 and passes.
            int day = (my_InvoiceDATA.InvoiceDate - DateTime.Now.Date).Days;
            int f_DayAfterNowSabteSanad = HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad;
            if (day > f_DayAfterNowSabteSanad)
            {
                // A limit of zero gets its own message allowing only today's date; a positive
                // limit is reported with its number of days.
                if (f_DayAfterNowSabteSanad == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                else
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + f_DayAfterNowSabteSanad + " روز بعد از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            // Mirror check for past dates: day2 is positive when the invoice is dated before
            // today. Example: with DayBeforeNowSabteSanad = 2, an invoice dated three days ago
            // gives day2 = 3 > 2 and is refused; today's date gives 0 on both checks and passes.
            int day2 = (DateTime.Now.Date - my_InvoiceDATA.InvoiceDate).Days;
            int f_DayBeforeNowSabteSanad = HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad;
            if (day2 > f_DayBeforeNowSabteSanad)
            {
                if (f_DayBeforeNowSabteSanad == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                else
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + f_DayBeforeNowSabteSanad + " روز قبل از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            #endregion

            #region CheckLookUpEdit_Customer
            // A customer must be chosen; a null EditValue stops the save.
            if (lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }
            // The customer is reloaded from the database by id rather than taken from the lookup
            // list, so a customer removed after the list was filled comes back null and is
            // reported on the next check.
            my_InvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            my_InvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_InvoiceDATA.CustomerId);
            if (my_InvoiceDATA.theCustomer == null)
            {
                XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // The reloaded customer must also pass IsValidCustomer, otherwise the save stops.
            if (IsValidCustomer(my_InvoiceDATA.theCustomer) == false)
            {
                XtraMessageBox.Show(this, "این طرف حساب برای این این نوع فاکتور ، معتبر نمی باشد ");
                return;
            }
            #endregion

            #region CheckUser
            // Only when SelectUserInInvoice is set does the invoice take its user from
            // lookUpEdit_User, and then a choice is required; otherwise UserId and theUsers keep
            // whatever my_InvoiceDATA already holds.
            if (SelectUserInInvoice)
            {
                if (lookUpEdit_User.EditValue != null)
                {
                    my_InvoiceDATA.UserId = Convert.ToInt32(lookUpEdit_User.EditValue);
                    my_InvoiceDATA.theUsers = m_UserDA.GetById(my_InvoiceDATA.UserId);
                }
                else
                {
                    XtraMessageBox.Show(this, "لطفا نام کاربر را مشخص نمایید", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            #endregion

            #region CheckPersoneliShode
            // With the Personeli box ticked, the customer must be one IsPersonelGetById accepts;
            // each product's own Personeli flag is checked later, inside the row loop.
            if (checkEdit_PersoneliFood.Checked)
            {
                if (!m_CustomerDA.IsPersonelGetById(Convert.ToInt32(lookUpEdit_Customer.EditValue)))
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n طرف حساب فاکتور ، جزء کارمندان نمی باشد ، لذا نمی توانید از غذای پرسنلی استفاده نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            // The flag is stored whether ticked or not, so an unticked box clears an earlier true
            // value.
            my_InvoiceDATA.Personeli = checkEdit_PersoneliFood.Checked;
            #endregion

            #region LIST
            // The rows are read straight from the grid's data source. This list feeds the total
            // check and the duplicate check, and SumPrice2 is used again in the customer-only
            // branch at the end.
            List<InvoiceRItemGrid_DapperDATA> _ListInvoiceRDapperGrid = (gridControl1.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
            // Example: rows with TotalPrice 500, 300 and -900 sum to -100, which is refused. A
            // single negative row passes this test as long as the sum stays at zero or above; the
            // save path's row loop checks rows one by one.
            decimal SumPrice2 = _ListInvoiceRDapperGrid.Sum(item => item.TotalPrice);
            if (SumPrice2 < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            #region Bool_NoRepeatProduct
            // Repeats are refused only when NoRepeatProduct is set. Rows are compared by ProductId
            // alone, so the same product in two different warehouses still counts as a repeat.
            if (this.NoRepeatProduct)
            {
                if (_ListInvoiceRDapperGrid.GroupBy(x => x.ProductId).Any(g => g.Count() > 1))
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \nدر فاکتور کالای تکراری ثبت شده است  ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // AllIds keeps every row's ProductId in row order, and ie collects each of
                    // those ids whose product occurs more than once, so ie[0] is the product of
                    // the earliest row that has a repeat. Example: rows with products 5, 7, 5 give
                    // AllIds 5, 7, 5 and ie 5, 5, so product 5 is named.
                    List<int> AllIds = new List<int>();
                    foreach (var item in _ListInvoiceRDapperGrid)
                    {
                        AllIds.Add(item.ProductId);
                    }

                    var ie = new List<int>();
                    foreach (var item in AllIds)
                    {
                        int c2 = _ListInvoiceRDapperGrid.Count(el => el.ProductId == item);
                        if (c2 > 1)
                        {
                            ie.Add(item);
                        }
                    }
                    // Because the GroupBy test above already found a repeat in the same list, ie
                    // has at least one element here; only the first repeated product's name is
                    // looked up and shown.
                    if (ie.Count > 0)
                    {
                        string MyName = m_ProductDA.GetProductNameById(ie[0]);
                        XtraMessageBox.Show(this, "اولین کالایی که تکرار شده است = " + MyName);
                    }
                    return;
                }
            }
            #endregion

            // editInvoiceCustomerName chooses between the full save below and the customer-only
            // change in the else branch at the end; every check above applies to both.
            if (!editInvoiceCustomerName)
            {
                #region CheckTahator
                // The InsEditInvoiceAfterTahator setting picks the rule. When it returns 0, any
                // TaxAdvantage record whose ToDate is on or after the invoice date blocks the
                // save. Otherwise only an invoice whose SanadId FindTahatorSanadId reports is
                // blocked.
                int mycheckTahator = m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator");
                string tt = "";
                if (mycheckTahator == 0)
                {
                    // The filter compares the invoice date, formatted with the pattern yyyy/MM/dd,
                    // against ToDate. Only the first match is reloaded by its id, so that its
                    // ToDate can be shown converted back to Shamsi in the message.
                    IList<TaxAdvantageDTO> ags = m_TaxAdvantageDA.FindDTO(" WHERE   ('" + m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text).ToString("yyyy/MM/dd") + "' <= ToDate )");
                    if (ags.Count > 0)
                    {
                        long TaxAdvantageId = ags[0].TaxAdvantageId;
                        TaxAdvantageDATA dt = m_TaxAdvantageDA.GetById(TaxAdvantageId);
                        string ft = m_CommonDA.MiladiToShamsi(dt.ToDate);

                        tt = "مالیات و عوارض تا تاریخ  " + ft + " محاسبه و ثبت شده است ، امکان ادامه عملیات وجود ندارد ";
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + tt, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else
                {
                    if (m_TaxAdvantageDA.FindTahatorSanadId(my_InvoiceDATA.SanadId))
                    {
                        tt = "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان اصلاح فاکتور وجود ندارد";
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + tt, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                #endregion

                // intResult ends up holding the new invoice id after an insert, or the existing id
                // on an update.
                int intResult = 0;
                // When MoreVaseteh is off, a single existing Vaseteh entry is dropped so that the
                // Peik entry added next takes its place; with MoreVaseteh on, or with two or more
                // entries, the list is kept and the Peik entry is appended. If no Peik is chosen,
                // the single-entry case ends with an empty list.
                if (my_InvoiceDATA.TheInvoiceVaseteh.Count == 1 && !this.MoreVaseteh)
                {
                    my_InvoiceDATA.TheInvoiceVaseteh.Clear();
                }
                if (checkEdit_Peik.Checked && lookUpEdit_Peik.EditValue != null)
                {
                    // The Peik entry's Value_Porsant comes from the HazinehPeik setting and its
                    // VasetehId from the Peik lookup.
                    InvoiceVasetehDATA tmpInvoiceVasetehData = new InvoiceVasetehDATA();
                    tmpInvoiceVasetehData.VasetehId = Convert.ToInt32(lookUpEdit_Peik.EditValue);
                    tmpInvoiceVasetehData.InvoiceId = my_InvoiceDATA.InvoiceId;
                    tmpInvoiceVasetehData.Value_Porsant = m_SoftwareSettingDA.GetDecimalByName("HazinehPeik");
                    my_InvoiceDATA.TheInvoiceVaseteh.Add(tmpInvoiceVasetehData);
                }

                #region InvoiceAdjustment
                InvoiceData tmpInvoiceData = new InvoiceData();
                // For a new invoice tmpInvoiceData stays an empty object. For an existing one it
                // is the stored copy, used to carry over TheInvoiceAdjustment now, to detect a
                // customer change, and to keep the original TimeUser later.
                if (NewMode == false)
                {
                    tmpInvoiceData = m_InvoiceDA.GetInvoiceRSimpleById(my_InvoiceDATA.InvoiceId);
                    my_InvoiceDATA.TheInvoiceAdjustment = tmpInvoiceData.TheInvoiceAdjustment;

                    // Changing the customer of a saved invoice is refused when any entry in
                    // theFCheck has a VosoolSanadId above zero. The scan runs only when FCheck is
                    // positive, and it reports the first such entry and stops there.
                    if (tmpInvoiceData.CustomerId != my_InvoiceDATA.CustomerId)
                    {
                        bool myEdit = true;
                        if (my_InvoiceDATA.FCheck > 0)
                        {
                            for (int i = 0; i < my_InvoiceDATA.theFCheck.Count; i++)
                            {
                                if (my_InvoiceDATA.theFCheck[i].VosoolSanadId > 0)
                                {
                                    myEdit = false;
                                    XtraMessageBox.Show("در این فاکتور ، چک وصول شده وجود دارد \n تغییر نام طرف حساب ، مجاز نیست ");
                                    SanadDATA lstSanadTMP = m_SanadDA.GetById(my_InvoiceDATA.theFCheck[i].VosoolSanadId);
                                    string mySanadNumberTMP = "";
                                    // The document number shows SanadNumber1 alone when
                                    // SanadNumber2 is 0, otherwise SanadNumber1/SanadNumber2, each
                                    // formatted with G0. Example: 120 and 3 give 120/3.
                                    if (lstSanadTMP.SanadNumber2 == 0)
                                    {
                                        mySanadNumberTMP = string.Format("{0:G0}", lstSanadTMP.SanadNumber1);
                                    }
                                    else
                                    {
                                        mySanadNumberTMP = string.Format("{0:G0}", lstSanadTMP.SanadNumber1) + "/" + string.Format("{0:G0}", lstSanadTMP.SanadNumber2);
                                    }
                                    XtraMessageBox.Show(mySanadNumberTMP + " = شماره سند چک وصول شده   ");
                                    break;
                                }
                            }
                        }
                        if (!myEdit)
                        {
                            return;
                        }
                    }
                }
                #endregion

                // Status 1 is written both to the id and to the nested theStatus object so that
                // the two agree.
                my_InvoiceDATA.StatusId = 1;
                my_InvoiceDATA.theStatus.StatusId = 1;

                #region InvoiceNumber
                // The invoice number is taken from the text editor as entered, not recomputed
                // here.
                my_InvoiceDATA.InvoiceNumber = Convert.ToInt32(textEdit_InvoiceNumber.EditValue);
                #endregion

                #region Shift
                // A shift is required. This check comes after the Vaseteh list and status were
                // already changed, so stopping here leaves those in-memory changes in place.
                if (lookUpEdit_Shift.EditValue != null)
                {
                    my_InvoiceDATA.ShiftId = Convert.ToInt32(lookUpEdit_Shift.EditValue);
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n انتخاب یک شیفت الزامی می باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                #endregion

                #region TimeUser
                // A new invoice gets the current time from CurrentTimeLong; an edited one keeps
                // the TimeUser stored with the original.
                if (NewMode)
                {
                    my_InvoiceDATA.TimeUser = m_InvoiceDA.CurrentTimeLong();
                }
                else
                {
                    my_InvoiceDATA.TimeUser = tmpInvoiceData.TimeUser;
                }
                #endregion

                // All totals are zeroed and the item list cleared before the loop rebuilds them.
                // If an earlier click stopped partway through the loop, this stops rows and
                // amounts from being counted twice.
                my_InvoiceDATA.TotalProduct = Convert.ToDecimal(0);
                my_InvoiceDATA.SubTotalPrice = Convert.ToDecimal(0);
                my_InvoiceDATA.TotalVazn = Convert.ToDecimal(0);
                my_InvoiceDATA.SumFewBox = 0;
                my_InvoiceDATA.Description = Convert.ToString(textEdit_InvoiceDescription.EditValue).Trim();
                my_InvoiceDATA.SumMaliatSatri = Convert.ToDecimal(0);
                my_InvoiceDATA.SumAvarezSatri = Convert.ToDecimal(0);
                my_InvoiceDATA.SumTakhfifSatri = Convert.ToDecimal(0);
                my_InvoiceDATA.MohlatTasviyehRaas = 0;
                my_InvoiceDATA.InvoiceItem.Clear();
                gridView1.ClearColumnsFilter();
                // Rows are read through GetRow in view order, and the filter was cleared again
                // just above so that none is skipped. Messages report row i + 1, so the first grid
                // row is row 1.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    InvoiceItemData tmpInvoiceItemData = new InvoiceItemData();
                    InvoiceRItemGrid_DapperDATA SmallDapperGridData = gridView1.GetRow(i) as InvoiceRItemGrid_DapperDATA;
                    // Either a negative TotalPrice or a negative Price on any row stops the save.
                    if (SmallDapperGridData.TotalPrice < 0 || SmallDapperGridData.Price < 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // Few must be strictly positive; zero is refused along with negative values.
                    if (SmallDapperGridData.Few <= 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // This per-row Product_Anbar record supplies TheAnbar, TheProduct, Exist,
                    // MinValue and ReorderPoint for all the checks and copies below.
                    Product_AnbarDATA currentProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(SmallDapperGridData.AnbarId, SmallDapperGridData.ProductId);
                    // Stock is enforced only when myNegativeSale is false, and products whose
                    // Model equals the marker "#*Not_Article*#" skip it. The invoice's quantity
                    // for this warehouse and product, from FewOfCurrentProductInInvoice, must not
                    // exceed Exist plus what FewOfExistProductInDatabase returns for this invoice.
                    // Example: Exist 10 plus 4 gives 14, so 15 is refused and 14 passes.
                    if (myNegativeSale == false)
                    {
                        if (currentProduct_Anbar.TheProduct.Model != "#*Not_Article*#")
                        {
                            decimal FewCurrentProductInDatabase = FewOfExistProductInDatabase(my_InvoiceDATA.InvoiceId, SmallDapperGridData.AnbarId, SmallDapperGridData.ProductId);
                            if (FewOfCurrentProductInInvoice(SmallDapperGridData.AnbarId, SmallDapperGridData.ProductId) > FewCurrentProductInDatabase + currentProduct_Anbar.Exist)
                            {
                                XtraMessageBox.Show("موجودی کالا به حد کافی نیست\n\nنام کالا = " + currentProduct_Anbar.TheProduct.ProductName, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                    }

                    // The warehouse and product objects come from the Product_Anbar record, not
                    // from the grid row, so the item carries the product data just read from the
                    // database.
                    tmpInvoiceItemData.AnbarId = SmallDapperGridData.AnbarId;
                    tmpInvoiceItemData.TheAnbar = currentProduct_Anbar.TheAnbar;

                    tmpInvoiceItemData.ProductId = SmallDapperGridData.ProductId;
                    tmpInvoiceItemData.TheProduct = currentProduct_Anbar.TheProduct;

                    // With the Personeli box ticked, every product must have its own Personeli
                    // flag set; the first one without it stops the save and is named in the
                    // message.
                    if (checkEdit_PersoneliFood.Checked && tmpInvoiceItemData.TheProduct.Personeli == false)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا توجه به اینکه گزینه غذاهای پرسنلی را انتخاب نموده اید \n" + tmpInvoiceItemData.TheProduct.ProductName + "\n جزء غذاهای پرسنلی نمی باشد ، لطفا این غذا را حذف نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    tmpInvoiceItemData.ProductCode = SmallDapperGridData.ProductCode;
                    tmpInvoiceItemData.BaseUOMId = SmallDapperGridData.BaseUOMId;
                    tmpInvoiceItemData.UOMId = SmallDapperGridData.UOMId;

                    // theUOM is fetched per row by the row's UOMId.
                    tmpInvoiceItemData.theUOM = m_UOMDA.GetByIdByDapper(SmallDapperGridData.UOMId);
                    tmpInvoiceItemData.FewInUOM = SmallDapperGridData.FewInUOM;

                    // For items saved here, Arz, Tool and TimeWork are fixed at 1, ProductArea
                    // equals Few, and UOMId2 and UOM2Value are 0.
                    tmpInvoiceItemData.Arz = Convert.ToDecimal(1);
                    tmpInvoiceItemData.Tool = Convert.ToDecimal(1);
                    tmpInvoiceItemData.Few = SmallDapperGridData.Few;
                    // TotalProduct adds Few exactly as entered, in each row's own unit, with no
                    // conversion to the base unit.
                    my_InvoiceDATA.TotalProduct += tmpInvoiceItemData.Few;
                    my_InvoiceDATA.TotalVazn += tmpInvoiceItemData.Vazn;
                    tmpInvoiceItemData.ProductArea = SmallDapperGridData.Few;

                    tmpInvoiceItemData.UOMId2 = 0;
                    tmpInvoiceItemData.UOM2Value = Convert.ToDecimal(0);

                    // Money fields are rounded to whole numbers by formatting with N0 and parsing
                    // the text back. Example: Maliat 1234.6 becomes the text 1,235 and then 1235.
                    // The formatting and the parsing both use the current culture.
                    tmpInvoiceItemData.Maliat = Convert.ToDecimal(string.Format("{0:N0}", SmallDapperGridData.Maliat));
                    tmpInvoiceItemData.Avarez = Convert.ToDecimal(string.Format("{0:N0}", SmallDapperGridData.Avarez));
                    // The rounded Maliat and Avarez are added to SumMaliatSatri and
                    // SumAvarezSatri, so the invoice sums match the stored item values.
                    my_InvoiceDATA.SumMaliatSatri += tmpInvoiceItemData.Maliat;
                    my_InvoiceDATA.SumAvarezSatri += tmpInvoiceItemData.Avarez;

                    // The MinValue warning shows unless DontShowMinValueWarninig is set; it only
                    // informs and never stops the save. In the base unit Few is subtracted
                    // directly; otherwise it is first multiplied by the ConvertionFactor of the
                    // product's Pro_UOM record. Example: Exist 50 minus 4 units of factor 12
                    // leaves 2, below a MinValue of 5, so the warning shows.
                    if (!DontShowMinValueWarninig)
                    {
                        if (currentProduct_Anbar.MinValue > 0)
                        {
                            if (tmpInvoiceItemData.BaseUOMId == tmpInvoiceItemData.UOMId)
                            {
                                if (currentProduct_Anbar.Exist - tmpInvoiceItemData.Few < currentProduct_Anbar.MinValue)
                                {
                                    XtraMessageBox.Show(this, "کالای " + tmpInvoiceItemData.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                }
                            }
                            else
                            {
                                Pro_UOMDATA currentPro_UOM = m_ProUOMDA.GetByProductId_UOMId(tmpInvoiceItemData.ProductId, tmpInvoiceItemData.UOMId);
                                if (currentProduct_Anbar.Exist - tmpInvoiceItemData.Few * currentPro_UOM.ConvertionFactor < currentProduct_Anbar.MinValue)
                                {
                                    XtraMessageBox.Show(this, "کالای " + tmpInvoiceItemData.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود", "هشدار حداقل مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                    }
                    // The reorder warning follows the same unit rule but uses <=, so landing
                    // exactly on ReorderPoint already warns. Example: Exist 20, Few 5 in the base
                    // unit and ReorderPoint 15 give 15 <= 15.
                    if (!DontShowReorderPointWarninig)
                    {
                        if (currentProduct_Anbar.ReorderPoint > 0)
                        {
                            if (tmpInvoiceItemData.BaseUOMId == tmpInvoiceItemData.UOMId)
                            {
                                if (currentProduct_Anbar.Exist - tmpInvoiceItemData.Few <= currentProduct_Anbar.ReorderPoint)
                                {
                                    XtraMessageBox.Show(this, "کالای " + tmpInvoiceItemData.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                }
                            }
                            else
                            {
                                Pro_UOMDATA currentPro_UOM = m_ProUOMDA.GetByProductId_UOMId(tmpInvoiceItemData.ProductId, tmpInvoiceItemData.UOMId);
                                if (currentProduct_Anbar.Exist - tmpInvoiceItemData.Few * currentPro_UOM.ConvertionFactor <= currentProduct_Anbar.ReorderPoint)
                                {
                                    XtraMessageBox.Show(this, "کالای " + tmpInvoiceItemData.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                    }

                    // Price and DiscountPercent are copied unrounded, while SubTotalPrice,
                    // DiscountValue and TotalPrice go through the same N0 rounding as the tax
                    // amounts.
                    tmpInvoiceItemData.price = SmallDapperGridData.Price;
                    tmpInvoiceItemData.PhiForoshInKharidInvoice = Convert.ToDecimal(0);
                    tmpInvoiceItemData.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", SmallDapperGridData.SubTotalPrice));
                    tmpInvoiceItemData.DiscountPercent = SmallDapperGridData.DiscountPercent;
                    tmpInvoiceItemData.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", SmallDapperGridData.DiscountValue));
                    // SumTakhfifSatri adds up the rounded DiscountValue of every row.
                    my_InvoiceDATA.SumTakhfifSatri += tmpInvoiceItemData.DiscountValue;
                    tmpInvoiceItemData.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", SmallDapperGridData.TotalPrice));
                    // The invoice's SubTotalPrice collects each row's TotalPrice without its
                    // Maliat and Avarez. Example: TotalPrice 1,100 with Maliat 90 and Avarez 10
                    // adds 1,000.
                    my_InvoiceDATA.SubTotalPrice += tmpInvoiceItemData.TotalPrice - tmpInvoiceItemData.Maliat - tmpInvoiceItemData.Avarez;
                    tmpInvoiceItemData.Description = SmallDapperGridData.Description;

                    tmpInvoiceItemData.AvePurchasePrice = SmallDapperGridData.AvePurchasePrice;
                    tmpInvoiceItemData.PurchasePrice = SmallDapperGridData.PurchasePrice;
                    // Warns, without stopping, when the price per single unit is below
                    // PurchasePrice; Price is divided by FewInUOM first. Example: a price of
                    // 120,000 for a unit holding 12 gives 10,000, which warns when PurchasePrice
                    // is 11,000. A price of 0 skips the check.
                    if (tmpInvoiceItemData.price > 0 && tmpInvoiceItemData.price / SmallDapperGridData.FewInUOM < tmpInvoiceItemData.PurchasePrice)
                    {
                        XtraMessageBox.Show(this, "قیمت کالای  " + tmpInvoiceItemData.TheProduct.ProductName + "  از آخرین قیمت خرید کمتر شده است\nتوجه نمایید که تاریخ فاکتور در این محاسبه دخالت مستقیم دارد .", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }

                    tmpInvoiceItemData.TimeWork = Convert.ToDecimal(1);

                    tmpInvoiceItemData.MasrafkonandehPrice = SmallDapperGridData.MasrafkonandehPrice;
                    tmpInvoiceItemData.PhiTolidKonandeh = SmallDapperGridData.PhiTolidKonandeh;
                    tmpInvoiceItemData.TolidKonandehSoodPercent = SmallDapperGridData.TolidKonandehSoodPercent;
                    tmpInvoiceItemData.KhordehForoshiSoodPercent = SmallDapperGridData.KhordehForoshiSoodPercent;
                    // A row is added to InvoiceItem only after all of its checks have passed.
                    my_InvoiceDATA.InvoiceItem.Add(tmpInvoiceItemData);
                }
                // Users with ForoshJustNesieh skip the adjustment and payment forms. The whole
                // SubTotalPrice becomes TotalPrice and is booked as FNesieh, with the invoice date
                // as TasviehDate.
                if (HomePageForm.CurrentUser_Data.ForoshJustNesieh == true)
                {
                    my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice;
                    my_InvoiceDATA.FNesieh = my_InvoiceDATA.TotalPrice;
                    my_InvoiceDATA.TasviehDate = my_InvoiceDATA.InvoiceDate;
                    my_InvoiceDATA.EndComment = "";
                    if (NewMode)
                    {
                        #region InsertNoNeshST
                        // The try covers the insert and the whole reset that follows; any
                        // exception is only shown in a message box.
                        try
                        {
                            // QC is set to true on the invoice just before it is inserted.
                            my_InvoiceDATA.QC = true;
                            intResult = m_InvoiceDA.Insert(my_InvoiceDATA, false, "", false);
                            // A positive result is the new invoice id and is written back to
                            // InvoiceId; zero or less is reported as a failed insert.
                            if (intResult > 0)
                            {
                                my_InvoiceDATA.InvoiceId = intResult;
                                // The result form is shown modally with the saved data, before the
                                // form is reset for the next invoice.
                                InvoiceResultForm _InvoiceResultForm = new InvoiceResultForm(my_InvoiceDATA);
                                _InvoiceResultForm.ShowDialog();

                                #region ConvertPreInvoiceToInvoice_FLAG
                                // When ConvertPreInvoiceToInvoice_FLAG is set, the user is asked,
                                // with No as the default button, whether to delete
                                // _PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice. The flag
                                // is cleared either way, so the question comes up once.
                                if (ConvertPreInvoiceToInvoice_FLAG)
                                {
                                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا پیش فاکتوری را که به فاکتور تبدیل نموده اید ، حذف شود ؟ \n\n", " حذف پیش فاکتور", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        m_PreInvoiceDA.Delete(_PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice);
                                    }
                                    ConvertPreInvoiceToInvoice_FLAG = false;
                                }
                                #endregion

                                #region AutoRowForNewMode
                                // The per-computer setting is looked up by the trimmed,
                                // lower-cased host name, and myJustDelAllRow empties the grid when
                                // DellInvoiceRows is false. An error here is only shown, so the
                                // reset below still runs.
                                try
                                {
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows") == false)
                                    {
                                        myJustDelAllRow();
                                    }
                                }
                                catch (Exception errK)
                                {
                                    XtraMessageBox.Show(errK.Message);
                                }
                                #endregion

                                // CustomerId, InvoiceType and UserId are copied out before
                                // my_InvoiceDATA is replaced, because the fresh InvoiceData would
                                // otherwise lose them.
                                int f_CustomerId = my_InvoiceDATA.CustomerId;
                                char f_InvoiceType = my_InvoiceDATA.InvoiceType;
                                int f_UserId = my_InvoiceDATA.UserId;
                                my_InvoiceDATA = new InvoiceData();

                                #region DefaulCutomerForAll
                                // When DefaulCutomerForAll is on, the next invoice starts with the
                                // customer id from DefaultCustIdForFac instead of the one just
                                // used.
                                if (m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll"))
                                {
                                    f_CustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                                }
                                #endregion
                                // The product list is refreshed and the user and customer objects
                                // are reloaded for the new, empty invoice.
                                RefreshNewModeProductListInRepositoryProductId();
                                my_InvoiceDATA.CustomerId = f_CustomerId;
                                my_InvoiceDATA.InvoiceType = f_InvoiceType;
                                my_InvoiceDATA.UserId = f_UserId;
                                my_InvoiceDATA.theUsers = m_UserDA.GetById(f_UserId);
                                my_InvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(f_CustomerId);
                                lookUpEdit_Customer.EditValue = my_InvoiceDATA.CustomerId;
                                // The balance box shows the absolute value of RetMandehHesab, and
                                // the label shows the sign: a positive balance gets one caption, a
                                // negative one the other, zero an empty label. Example: -2,500
                                // shows 2,500 with the negative caption.
                                if (textEdit_CustomerMandeh.Visible)
                                {
                                    if (lookUpEdit_Customer.EditValue != null)
                                    {
                                        int valCustomer = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                                        decimal valMandeh = m_CustomerDA.RetMandehHesab(valCustomer);
                                        textEdit_CustomerMandeh.EditValue = Math.Abs(valMandeh);
                                        if (valMandeh == 0)
                                        {
                                            labelControl_CustomerMandehTashkhis.Text = "";
                                        }
                                        if (valMandeh > 0)
                                        {
                                            labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                                        }
                                        if (valMandeh < 0)
                                        {
                                            labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                                        }
                                    }
                                }
                                textEdit_InvoiceDescription.EditValue = "";
                                // The next number comes from MaxInvoiceNumber for the same
                                // InvoiceType. The autosave record is deleted and its id set back
                                // to 0, so the next invoice starts a new autosave record.
                                textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                                m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                                my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                                InvoiceAutoSaveId = 0;
                            }
                            else
                            {
                                XtraMessageBox.Show(this, "در ثبت فاکتور ، مشکلی بوجود آمده است ");
                            }
                        }
                        catch (Exception myError)
                        {
                            XtraMessageBox.Show(myError.Message);
                        }
                        #endregion
                    }
                    else
                    {
                        // Update path for this mode: the existing id is kept and the last-update
                        // user, date and time are stamped before writing.
                        intResult = my_InvoiceDATA.InvoiceId;
                        int res = 0;
                        my_InvoiceDATA.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                        // The current moment is turned into Shamsi text and back, so
                        // LastUpdateDate holds whatever date ShamsiToMiladi builds from that text.
                        string myDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        my_InvoiceDATA.LastUpdateDate = m_CommonDA.ShamsiToMiladi(myDate);
                        my_InvoiceDATA.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                        // Update reports through res: 1 means another user changed the invoice, -1
                        // that it was deleted, and -2 that the operation was not done. Each of
                        // these shows a message and stops with the form open; any other value
                        // clears the autosave and closes the form.
                        m_InvoiceDA.Update(my_InvoiceDATA, false, out res, false, true);
                        if (res == 1)
                        {
                            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            return;
                        }
                        if (res == -1)
                        {
                            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        if (res == -2)
                        {
                            XtraMessageBox.Show(this, "عملیات انجام نشد ");
                            return;
                        }

                        m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                        my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                        InvoiceAutoSaveId = 0;
                        Close();
                        return;
                    }
                }
                else
                {
                    // InvoiceAdjustmentForm is created for every TAG_CODE but shown only for some.
                    // dialogResult starts as OK, so codes that do not show it go straight on to
                    // InvoiceMaliForm.
                    InvoiceAdjustmentForm frm = new InvoiceAdjustmentForm(my_InvoiceDATA);
                    DialogResult dialogResult = DialogResult.OK;

                    #region InvoiceAdjustment
                    // Codes 10, 11, 20 and 21 set TotalPrice to SubTotalPrice without a dialog;
                    // 12, 13, 22, 23, 19 and 29 show the adjustment form; any other code leaves
                    // TotalPrice as it is.
                    switch (HomePageForm.TAG_CODE)
                    {
                        case "10":
                        case "11":
                            my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice;
                            break;
                        case "12":
                        case "13":
                            dialogResult = frm.ShowDialog();
                            break;
                        case "20":
                        case "21":
                            my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice;
                            break;
                        case "22":
                        case "23":
                            dialogResult = frm.ShowDialog();
                            break;
                        case "19":
                            dialogResult = frm.ShowDialog();
                            break;
                        case "29":
                            dialogResult = frm.ShowDialog();
                            break;
                    }
                    #endregion

                    #region InvoiceMakaliKol
                    // Cancelling the adjustment form or InvoiceMaliForm ends the handler with
                    // nothing saved and the form still open.
                    if (dialogResult == DialogResult.OK)
                    {
                        InvoiceMaliForm frmInvoiceMali = new InvoiceMaliForm(my_InvoiceDATA, NewMode, false, false);
                        if (frmInvoiceMali.ShowDialog() == DialogResult.OK)
                        {
                            // After InvoiceMaliForm returns OK, ClearCustomerRamz is called for
                            // its invoice's customer, and my_InvoiceDATA is replaced by the form's
                            // Invoice_Data. Everything written below comes from the object that
                            // form returns.
                            m_CustomerDA.ClearCustomerRamz(frmInvoiceMali.Invoice_Data.CustomerId);
                            my_InvoiceDATA = frmInvoiceMali.Invoice_Data;


                            if (this.NewMode)
                            {
                                // The insert receives the form's _IsTasviyehInMarkaz flag; the
                                // same positive-id rule as in the direct path decides success.
                                intResult = m_InvoiceDA.Insert(my_InvoiceDATA, frmInvoiceMali._IsTasviyehInMarkaz, "", false);

                                #region InsertMali
                                if (intResult > 0)
                                {
                                    my_InvoiceDATA.InvoiceId = intResult;
                                    InvoiceResultForm _InvoiceResultForm = new InvoiceResultForm(my_InvoiceDATA);
                                    _InvoiceResultForm.ShowDialog();

                                    #region ConvertPreInvoiceToInvoice_FLAG
                                    if (ConvertPreInvoiceToInvoice_FLAG)
                                    {
                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا پیش فاکتوری را که به فاکتور تبدیل نموده اید ، حذف شود ؟ \n\n", " حذف پیش فاکتور", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                        {
                                            m_PreInvoiceDA.Delete(_PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice);
                                        }
                                        ConvertPreInvoiceToInvoice_FLAG = false;
                                    }
                                    #endregion

                                    #region PrintInvoice
                                    // The invoice to print is reloaded by id without details.
                                    // PrintMyInvoiceR gets true when FewForoshPrint is positive
                                    // and false otherwise, with the count passed either way.
                                    if (frmInvoiceMali.myFormData.PrintInvoice)
                                    {
                                        InvoiceData MyInvoiceDATA3 = m_InvoiceDA.GetInvoiceWithoutDetailById(my_InvoiceDATA.InvoiceId);
                                        if (FewForoshPrint > 0)
                                        {
                                            PrintMyInvoiceR(MyInvoiceDATA3, true, FewForoshPrint);
                                        }
                                        else
                                        {
                                            PrintMyInvoiceR(MyInvoiceDATA3, false, FewForoshPrint);
                                        }
                                    }
                                    #endregion

                                    #region PrintHavaleh
                                    // PrintMyHavalehF runs once per unit of
                                    // InvoiceFHavalehFewPrint, so zero or a negative count prints
                                    // nothing.
                                    if (frmInvoiceMali.myFormData.PrintHavaleh)
                                    {
                                        if (InvoiceFHavalehFewPrint > 0)
                                        {
                                            for (int i = 0; i < InvoiceFHavalehFewPrint; i++)
                                            {
                                                PrintMyHavalehF(my_InvoiceDATA.InvoiceId);
                                            }
                                        }
                                    }
                                    #endregion

                                    #region PrintResid
                                    if (frmInvoiceMali.myFormData.PrintResid)
                                    {
                                        // A receipt prints only when FNaghd, FCart, FCheck and
                                        // FCheckKharji add up to more than zero.
                                        if (my_InvoiceDATA.FNaghd + my_InvoiceDATA.FCart + my_InvoiceDATA.FCheck + my_InvoiceDATA.FCheckKharji > 0)
                                        {
                                            PrintMyInvoiceResid(my_InvoiceDATA);
                                        }
                                    }
                                    #endregion
                                    #region SendSMSH
                                    // The SMS total is TotalPrice plus SumMaliatSatri,
                                    // SumAvarezSatri and GerdShodeh, formatted N0 and followed by
                                    // the UnitMali print setting. _SendSMSKoli sends this summary
                                    // alone; otherwise each positive amount among FNaghd, FCart,
                                    // FCheck, _Takhfif and FNesieh is appended with the unit and
                                    // its own label.
                                    if (frmInvoiceMali._SendSMS)
                                    {
                                        string SMSbody = "";
                                        if (frmInvoiceMali._SendSMSKoli)
                                        {
                                            SMSbody = "فاکتور فروش شماره  " + my_InvoiceDATA.InvoiceNumber.ToString() + " با مبلغ کل " + string.Format("{0:N0}", my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                        }
                                        else
                                        {
                                            SMSbody = "فاکتور فروش شماره  " + my_InvoiceDATA.InvoiceNumber.ToString() + " با مبلغ کل " + string.Format("{0:N0}", my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                            SMSbody += "جزئیات دریافت مبلغ فاکتور به شرح :";
                                            if (my_InvoiceDATA.FNaghd > 0)
                                            {
                                                SMSbody += string.Format("{0:N0}", my_InvoiceDATA.FNaghd) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                            }
                                            if (my_InvoiceDATA.FCart > 0)
                                            {
                                                SMSbody += string.Format("{0:N0}", my_InvoiceDATA.FCart) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                            }
                                            if (my_InvoiceDATA.FCheck > 0)
                                            {
                                                SMSbody += string.Format("{0:N0}", my_InvoiceDATA.FCheck) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                            }
                                            if (frmInvoiceMali._Takhfif > 0)
                                            {
                                                SMSbody += string.Format("{0:N0}", frmInvoiceMali._Takhfif) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                            }
                                            if (my_InvoiceDATA.FNesieh > 0)
                                            {
                                                SMSbody += string.Format("{0:N0}", my_InvoiceDATA.FNesieh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نسیه ";
                                            }
                                            SMSbody += "می باشد. ";
                                        }
                                        // The customer, the text and the form's _SendSMSMandeh
                                        // flag are handed to SendSMSToOneCustomer.
                                        SendSMSToOneCustomer(my_InvoiceDATA.theCustomer, SMSbody, frmInvoiceMali._SendSMSMandeh);
                                    }
                                    #endregion


                                    #region JustOneSMS - RequestMobile - 041219 - Torlano
                                    // The thank-you SMS goes to OfficeMobile. When that is blank
                                    // and RequestMobile is on, RequestMobileForm can supply a
                                    // number, which is also kept as TheSpeedInvoiceMobileDATA.
                                    // Nothing is sent unless the customer has UseSMSTankYou and a
                                    // number is found, and a blank SMSTankYou setting only shows a
                                    // warning.
                                    string _CustomerMobile = my_InvoiceDATA.theCustomer.OfficeMobile.Trim();
                                    if (_CustomerMobile == "")
                                    {
                                        if (m_SoftwareSettingDA.GetBoolByName("RequestMobile"))
                                        {
                                            RequestMobileForm requestMobileForm = new RequestMobileForm();
                                            if (requestMobileForm.ShowDialog() == DialogResult.OK)
                                            {
                                                my_InvoiceDATA.TheSpeedInvoiceMobileDATA = requestMobileForm.My_SpeedInvoiceMobileDATA;
                                                _CustomerMobile = my_InvoiceDATA.TheSpeedInvoiceMobileDATA.Mobile;
                                            }
                                        }
                                    }
                                    if (my_InvoiceDATA.theCustomer.UseSMSTankYou == true)
                                    {
                                        if (!String.IsNullOrEmpty(_CustomerMobile))
                                        {
                                            string _SMSTankYouBody = m_SoftwareSettingDA.GetStringByName("SMSTankYou");
                                            if (_SMSTankYouBody.Trim() != "")
                                            {
                                                SendSMSTankYouToOneMobileSpeedInvoice(_CustomerMobile, _SMSTankYouBody, my_InvoiceDATA.theCustomer.CustomerId);
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show(this, "کاربر گرامی : \nدر فرم تنظیمات نرم افزار ، متن اس ام اس تشکر را تنظیم نکرده اید");
                                            }
                                        }
                                    }
                                    #endregion JustOneSMS - RequestMobile - 041219 - Torlano

                                    #region AutoRowForNewMode
                                    // Same per-host DellInvoiceRows rule as the direct insert
                                    // path; here the call is not inside its own try block.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows") == false)
                                    {
                                        myJustDelAllRow();
                                    }
                                    #endregion

                                    // The reset for the next invoice repeats the direct path: keep
                                    // customer, type and user, apply the default-customer setting,
                                    // reload lookups, balance, description, number and autosave
                                    // state.
                                    int f_CustomerId = my_InvoiceDATA.CustomerId;
                                    char f_InvoiceType = my_InvoiceDATA.InvoiceType;
                                    int f_UserId = my_InvoiceDATA.UserId;
                                    my_InvoiceDATA = new InvoiceData();

                                    #region DefaulCutomerForAll
                                    if (m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll"))
                                    {
                                        f_CustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                                    }
                                    #endregion

                                    RefreshNewModeProductListInRepositoryProductId();
                                    my_InvoiceDATA.CustomerId = f_CustomerId;
                                    my_InvoiceDATA.InvoiceType = f_InvoiceType;
                                    my_InvoiceDATA.UserId = f_UserId;
                                    my_InvoiceDATA.theUsers = m_UserDA.GetById(f_UserId);
                                    my_InvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(f_CustomerId);
                                    lookUpEdit_Customer.EditValue = my_InvoiceDATA.CustomerId;
                                    if (textEdit_CustomerMandeh.Visible)
                                    {
                                        if (lookUpEdit_Customer.EditValue != null)
                                        {
                                            int valCustomer = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                                            decimal valMandeh = m_CustomerDA.RetMandehHesab(valCustomer);
                                            textEdit_CustomerMandeh.EditValue = Math.Abs(valMandeh);
                                            if (valMandeh == 0)
                                            {
                                                labelControl_CustomerMandehTashkhis.Text = "";
                                            }
                                            if (valMandeh > 0)
                                            {
                                                labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                                            }
                                            if (valMandeh < 0)
                                            {
                                                labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                                            }
                                        }
                                    }
                                    textEdit_InvoiceDescription.EditValue = "";
                                    textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                                    my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                                    InvoiceAutoSaveId = 0;
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "در ثبت فاکتور ، مشکلی بوجود آمده است ");
                                }
                                #endregion InsertMali
                            }
                            else
                            {
                                #region UpdateMali
                                // Every update through this path sets ExpenseCenterId to 0 before
                                // stamping the last-update user, date and time.
                                intResult = my_InvoiceDATA.InvoiceId;
                                my_InvoiceDATA.ExpenseCenterId = 0;
                                int res = 0;
                                my_InvoiceDATA.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                string myDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                my_InvoiceDATA.LastUpdateDate = m_CommonDA.ShamsiToMiladi(myDate);
                                my_InvoiceDATA.LastUpdateTime = m_CommonDA.CurrentTimeLong();

                                // The same res codes as the direct update path stop the handler
                                // with the form open. The result form, prints and messages below
                                // run only after a successful update.
                                m_InvoiceDA.Update(my_InvoiceDATA, frmInvoiceMali._IsTasviyehInMarkaz, out res, false, true);
                                if (res == 1)
                                {
                                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    return;
                                }
                                if (res == -1)
                                {
                                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    return;
                                }
                                if (res == -2)
                                {
                                    XtraMessageBox.Show(this, "عملیات انجام نشد ");
                                    return;
                                }

                                InvoiceResultForm _InvoiceResultForm = new InvoiceResultForm(my_InvoiceDATA);
                                _InvoiceResultForm.ShowDialog();
                                #region PrintInvoice
                                if (frmInvoiceMali.myFormData.PrintInvoice)
                                {
                                    InvoiceData MyInvoiceDATA3 = m_InvoiceDA.GetInvoiceWithoutDetailById(my_InvoiceDATA.InvoiceId);
                                    if (FewForoshPrint > 0)
                                    {
                                        PrintMyInvoiceR(MyInvoiceDATA3, true, FewForoshPrint);
                                    }
                                    else
                                    {
                                        PrintMyInvoiceR(MyInvoiceDATA3, false, FewForoshPrint);
                                    }
                                }
                                #endregion

                                #region PrintHavaleh
                                if (frmInvoiceMali.myFormData.PrintHavaleh)
                                {
                                    if (InvoiceFHavalehFewPrint > 0)
                                    {
                                        for (int i = 0; i < InvoiceFHavalehFewPrint; i++)
                                        {
                                            PrintMyHavalehF(my_InvoiceDATA.InvoiceId);
                                        }
                                    }
                                }
                                #endregion

                                #region PrintResid
                                if (frmInvoiceMali.myFormData.PrintResid)
                                {
                                    if (my_InvoiceDATA.FNaghd + my_InvoiceDATA.FCart + my_InvoiceDATA.FCheck + my_InvoiceDATA.FCheckKharji > 0)
                                    {
                                        PrintMyInvoiceResid(my_InvoiceDATA);
                                    }
                                }
                                #endregion
                                #region SendSMSH
                                if (frmInvoiceMali._SendSMS)
                                {
                                    string SMSbody = "";
                                    if (frmInvoiceMali._SendSMSKoli)
                                    {
                                        // The update SMS uses the correction wording; its detail
                                        // list covers FNaghd, FCart, FCheck and _Takhfif, with no
                                        // FNesieh part.
                                        SMSbody = "اصلاحیه فاکتور فروش شماره  " + my_InvoiceDATA.InvoiceNumber.ToString() + " با مبلغ کل " + string.Format("{0:N0}", my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                    }
                                    else
                                    {
                                        SMSbody = "اصلاحیه فاکتور فروش شماره  " + my_InvoiceDATA.InvoiceNumber.ToString() + " با مبلغ کل " + string.Format("{0:N0}", my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumMaliatSatri + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.GerdShodeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                                        SMSbody += "جزئیات دریافت مبلغ فاکتور به شرح :";
                                        if (my_InvoiceDATA.FNaghd > 0)
                                        {
                                            SMSbody += string.Format("{0:N0}", my_InvoiceDATA.FNaghd) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                        }
                                        if (my_InvoiceDATA.FCart > 0)
                                        {
                                            SMSbody += string.Format("{0:N0}", my_InvoiceDATA.FCart) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                        }
                                        if (my_InvoiceDATA.FCheck > 0)
                                        {
                                            SMSbody += string.Format("{0:N0}", my_InvoiceDATA.FCheck) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                        }
                                        if (frmInvoiceMali._Takhfif > 0)
                                        {
                                            SMSbody += string.Format("{0:N0}", frmInvoiceMali._Takhfif) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                        }
                                        SMSbody += "می باشد. ";
                                    }
                                    SendSMSToOneCustomer(my_InvoiceDATA.theCustomer, SMSbody, frmInvoiceMali._SendSMSMandeh);
                                }
                                #endregion


                                #region JustOneSMS - RequestMobile - 041219 - Torlano
                                // The same mobile lookup and thank-you SMS rules as the insert
                                // path apply here.
                                string _CustomerMobile = my_InvoiceDATA.theCustomer.OfficeMobile.Trim();
                                if (_CustomerMobile == "")
                                {
                                    if (m_SoftwareSettingDA.GetBoolByName("RequestMobile"))
                                    {
                                        RequestMobileForm requestMobileForm = new RequestMobileForm();
                                        if (requestMobileForm.ShowDialog() == DialogResult.OK)
                                        {
                                            my_InvoiceDATA.TheSpeedInvoiceMobileDATA = requestMobileForm.My_SpeedInvoiceMobileDATA;
                                            _CustomerMobile = my_InvoiceDATA.TheSpeedInvoiceMobileDATA.Mobile;
                                        }
                                    }
                                }
                                if (my_InvoiceDATA.theCustomer.UseSMSTankYou == true)
                                {
                                    if (!String.IsNullOrEmpty(_CustomerMobile))
                                    {
                                        string _SMSTankYouBody = m_SoftwareSettingDA.GetStringByName("SMSTankYou");
                                        if (_SMSTankYouBody.Trim() != "")
                                        {
                                            SendSMSTankYouToOneMobileSpeedInvoice(_CustomerMobile, _SMSTankYouBody, my_InvoiceDATA.theCustomer.CustomerId);
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show(this, "کاربر گرامی : \nدر فرم تنظیمات نرم افزار ، متن اس ام اس تشکر را تنظیم نکرده اید");
                                        }
                                    }
                                }
                                #endregion JustOneSMS - RequestMobile - 041219 - Torlano

                                // After the autosave record is deleted, the form closes instead of
                                // resetting for a new invoice.
                                m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                                Close();
                                return;
                                #endregion UpdateMali
                            }
                        }
                    }
                    #endregion
                }
            }
            else
            {
                // Customer-only change: the stored invoice's items stay as they are and only its
                // customer is switched, subject to the checks below.
                bool myEdit = true;

                // The stored invoice's SubTotalPrice, SumAvarezSatri and SumMaliatSatri are added
                // up so they can be compared with SumPrice2, the grid total.
                InvoiceData currentInvoiceData = m_InvoiceDA.GetInvoiceRSimpleById(my_InvoiceDATA.InvoiceId);
                decimal mytago = currentInvoiceData.SubTotalPrice + currentInvoiceData.SumAvarezSatri + currentInvoiceData.SumMaliatSatri;
                CustomerData oldCustomer = currentInvoiceData.theCustomer;
                CustomerData newCustomer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                // The change is refused when the new customer's SellTypeId differs from the old
                // one or the totals differ. Example: stored 1,000 + 10 + 90 = 1,100 against a grid
                // total of 1,100 passes, while a grid total of 1,150 refuses the change.
                if (oldCustomer.SellTypeId != newCustomer.SellTypeId || mytago != SumPrice2)
                {
                    myEdit = false;
                    XtraMessageBox.Show(this,
                        "کاربر گرامی \n\n" +
                        "از آنجائیکه نوع فروش طرف حساب جدید با نوع فروش طرف حساب قبلی متفاوت می باشد ، یا مبلغ کل فاکتور با تغییر نام طرف حساب تغییر یافته است " + "\n" +
                        "لذا نمی توانید اصلاح نام طرف حساب نمایید " + "\n\n" +
                        "جهت اصلاح نام طرف حساب از گزینه اصلاح کلی فاکتور استفاده نمایید "
                        , " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // With WarningEtebar on, and only if the previous test passed, CurrentMandeh,
                // FNesieh, FCheck, SumCheckLandevani's total for the customer's checks with
                // VosoolSanadId 0, and SumNesiehOfCustomer must together stay within the new
                // customer's Etebar; an Etebar of 0 always passes. Example: 800 + 300 + 0 + 200 +
                // 0 = 1,300 against Etebar 1,000 warns, and the change is then refused only if
                // FactOutOfEtebar is set.
                if (myEdit && m_SoftwareSettingDA.GetBoolByName("WarningEtebar"))
                {
                    decimal CurrentMandeh = m_CustomerDA.RetMandehHesab(my_InvoiceDATA.CustomerId);
                    decimal SumCheckMandeh = m_CheckDA.SumCheckLandevani(" AND CustomerSourceId='" + my_InvoiceDATA.CustomerId + "' AND VosoolSanadId=0 ");
                    decimal SumCheckForoshMandeh = m_SpeedInvoiceDA.SumNesiehOfCustomer(my_InvoiceDATA.CustomerId, "");

                    if (CurrentMandeh + my_InvoiceDATA.FNesieh + my_InvoiceDATA.FCheck + SumCheckMandeh + SumCheckForoshMandeh <= my_InvoiceDATA.theCustomer.Etebar || my_InvoiceDATA.theCustomer.Etebar == 0)
                    {
                        myEdit = true;
                    }
                    else
                    {
                        XtraMessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n لطفا مجددا بررسی نمائید ");
                        if (my_InvoiceDATA.theCustomer.FactOutOfEtebar)
                        {
                            myEdit = false;
                        }
                        else
                        {
                            myEdit = true;
                        }
                    }
                }

                if (myEdit)
                {
                    // The confirmation defaults to Yes; answering No skips the change and falls
                    // through to Close.
                    if (XtraMessageBox.Show(this, "درصورتیکه این فاکتور شامل چک باشد ، علاوه بر سند ، کلیه چکها" + "\n" +
                     "اعم از وصولی ، خرج شده ، به حساب خوابانده شده و ... تغییر نام " + "\n" +
                     "خواهند یافت   " + "\n" +
                     "آیا از تغییر نام طرف حساب این فاکتور مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        #region InvoiceItemCodeBesInMarkaz
                        // These checks run only when "SubServer" occurs in _Kit after its first
                        // character. If either the new or the stored customer has a non-empty
                        // Col_Code_BesInMarkaz, the change is refused and the form closes.
                        if (SplashForm._Kit.IndexOf("SubServer") > 0)
                        {
                            InvoiceData __mylstInvoice = m_InvoiceDA.GetInvoiceRSimpleById(my_InvoiceDATA.InvoiceId);
                            if (__mylstInvoice != null)
                            {
                                if (my_InvoiceDATA.theCustomer.Col_Code_BesInMarkaz != "")
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز آنجائیکه طرف حساب جدید ، دارای کد حسابداری سراسری می باشد ، نمی توانید نام طرف حساب فاکتور را اصلاخ نمایید  \n  برای تغییر نام طرف حساب فاکتور از گزینه اصلاح کلی فاکتور استفاده نمایید");
                                    Close();
                                    return;
                                }
                                if (__mylstInvoice.theCustomer.Col_Code_BesInMarkaz != "")
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز آنجائیکه طرف حساب فاکتور انتخاب شده ، دارای کد حسابداری سراسری می باشد ، نمی توانید نام طرف حساب فاکتور را اصلاخ نمایید  \n  برای تغییر نام طرف حساب فاکتور از گزینه اصلاح کلی فاکتور استفاده نمایید");
                                    Close();
                                    return;
                                }
                            }
                        }
                        #endregion

                        // ChangeCustomerId reports through myRes1: 0 is success, -1 means the
                        // invoice was deleted by another user, and any other value means another
                        // user changed it. Both failures show a message and return with the form
                        // still open.
                        int myRes1 = 0;
                        m_InvoiceDA.ChangeCustomerId(my_InvoiceDATA, out myRes1);
                        if (myRes1 != 0 && myRes1 != -1)
                        {
                            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            return;
                        }
                        if (myRes1 == -1)
                        {
                            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                    }
                }
                // This Close is reached whenever no earlier return fired, including when the
                // change was refused by a check or the user answered No.
                Close();
            }
        }
    }
}
