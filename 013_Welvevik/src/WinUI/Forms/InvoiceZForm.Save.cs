/*
 * Validates and saves the invoice held in my_InvoiceDATA from the rows of gridView1, reloads grid
 * rows from an auto-saved invoice, and sets up the nested detail grids when a row is expanded. On
 * save, the header date is checked against the first Daemi date and the user's day limits, then
 * the row totals, serials, stock and Sarfasl choices; every failed check shows a message and
 * returns. Passing rows are rebuilt into InvoiceItemData objects while the header totals are
 * summed. NewMode then picks Insert or Update, and either path may print. After an insert the form
 * is reset for another invoice; after an update it closes.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceZForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure. A return inside the row loop
        /// leaves InvoiceItem holding only the rows built before the failing row. The next click
        /// clears the list at the reset block and rebuilds it.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

            // Filters are cleared first because DataRowCount and GetRow(i) only see rows that pass
            // the active filter. Without this, hidden rows would be skipped by every check and
            // left out of the saved items.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;

            if (gridView1.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی ، سطری در فاکتور ثبت نشده است");
                return;
            }

            my_InvoiceDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
            bool IsDaemi = false;
            // IsDaemi is filled by reference but is not read here. Only the returned date is used,
            // and any invoice dated before it is refused.
            DateTime FirstDateDaemi = m_SanadDA.DateOfFirstDaemiSanad(ref IsDaemi);
            if (my_InvoiceDATA.InvoiceDate < FirstDateDaemi)
            {
                XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }

            // Days ahead of today. Example: today is the 10th and the invoice is dated the 13th,
            // so dayagh is 3. With DayAfterNowSabteSanad = 2 the save is refused. A limit of 0
            // allows no future date at all.
            int dayagh = (my_InvoiceDATA.InvoiceDate - DateTime.Now.Date).Days;
            int BaadAllowedDay = HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad;
            if (dayagh > BaadAllowedDay)
            {
                if (BaadAllowedDay == 0)
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید "
                , " ", System.Windows.Forms.MessageBoxButtons.OK,
                 System.Windows.Forms.MessageBoxIcon.Error,
                  System.Windows.Forms.MessageBoxDefaultButton.Button1);

                else
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + BaadAllowedDay + " روز بعد از تاریخ امروز اجازه ثبت سند دارید"
                 , " ", System.Windows.Forms.MessageBoxButtons.OK,
                  System.Windows.Forms.MessageBoxIcon.Error,
                   System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return;
            }

            // The same difference reversed, for past dates. Example: an invoice dated 5 days ago
            // with DayBeforeNowSabteSanad = 3 gives 5 > 3 and is refused. Future dates give a
            // negative value here, so they pass this check.
            dayagh = (DateTime.Now.Date - my_InvoiceDATA.InvoiceDate).Days;

            int BeforAllowedDay = HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad;
            if (dayagh > BeforAllowedDay)
            {
                if (BeforAllowedDay == 0)
                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید "
                                   , " ", System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error,
                                     System.Windows.Forms.MessageBoxDefaultButton.Button1);
                else

                    XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + BeforAllowedDay + " روز قبل از تاریخ امروز اجازه ثبت سند دارید"
                             , " ", System.Windows.Forms.MessageBoxButtons.OK,
                              System.Windows.Forms.MessageBoxIcon.Error,
                               System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return;
            }

            // Sums the data source rather than the view, so filters make no difference. DataSource
            // must be an IEnumerable of InvoiceZItemGrid_DapperDATA. Otherwise the cast gives null
            // and ToList throws.
            if ((gridControl1.DataSource as IEnumerable<InvoiceZItemGrid_DapperDATA>).ToList().Sum(item => item.TotalPrice) < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                return;
            }


            // IndexOf > 0 needs the text at a position after the first character of _Kit. A match
            // at index 0 counts as absent and skips all serial handling.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // Gathers non-blank serials from every row of the invoice. Duplicates are
                // therefore caught across rows as well as within one row.
                List<string> SeList = new System.Collections.Generic.List<string>();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    InvoiceZItemGrid_DapperDATA row = gridView1.GetRow(i) as InvoiceZItemGrid_DapperDATA;
                    for (int j = 0; j < row.TheProduct_SerialList.Count; j++)
                    {
                        if (row.TheProduct_SerialList[j].ProductSerial.Trim() != "")
                        {
                            SeList.Add(row.TheProduct_SerialList[j].ProductSerial);
                        }
                    }
                }

                if (SeList.Count > 0)
                {
                    // Groups by exact, untrimmed value, so "B" and "B " are different serials.
                    // Example: rows holding A, B and B give duplicateList [B]. Only the first
                    // duplicate is named in the message.
                    List<string> duplicateList = SeList.GroupBy(x => x).Where(grouped =>
                          grouped.Count() > 1).Select(grouped => grouped.Key).ToList();
                    if (duplicateList.Count > 0)
                    {
                        DialogResult theRes =
                         DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  :\n\nدر سطرهای فاکتور شماره سریال تکراری استفاده شده است\nسریال = " + duplicateList[0]);
                        return;
                    }
                }
            }

            // Both the invoice and its status object are set to status 1, so the two stay
            // consistent.
            my_InvoiceDATA.StatusId = 1;
            my_InvoiceDATA.theStatus.StatusId = 1;
            my_InvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;


            my_InvoiceDATA.InvoiceNumber = Convert.ToInt32(textEdit_InvoiceNumber.EditValue);
            my_InvoiceDATA.TimeUser = m_InvoiceDA.CurrentTimeLong();
            // Header totals are zeroed before the loop adds to them. Without this, a second click
            // after a failed attempt would count earlier rows twice.
            my_InvoiceDATA.TotalProduct = 0;
            my_InvoiceDATA.SubTotalPrice = 0;
            my_InvoiceDATA.TotalVazn = 0;
            my_InvoiceDATA.TotalVazn = 0;
            my_InvoiceDATA.SumFewBox = 0;
            my_InvoiceDATA.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue).Trim();
            // Items are rebuilt from scratch on each save attempt, so earlier or partial lists are
            // dropped.
            my_InvoiceDATA.InvoiceItem.Clear();
            my_InvoiceDATA.SumMaliatSatri = 0;
            my_InvoiceDATA.SumAvarezSatri = 0;
            my_InvoiceDATA.SumTakhfifSatri = 0;
            my_InvoiceDATA.MohlatTasviyehRaas = 0;

            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                InvoiceItemData t = new InvoiceItemData();

                InvoiceZItemGrid_DapperDATA row = gridView1.GetRow(i) as InvoiceZItemGrid_DapperDATA;

                if (row.TotalPrice < 0 || row.Price < 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است" +
                           " ، لطفا اصلاح فرمایید"
                           , " ", System.Windows.Forms.MessageBoxButtons.OK,
                          System.Windows.Forms.MessageBoxIcon.Warning,
                           System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }

                // Both values are rounded to whole units with the N0 format and parsed back, so
                // differences under half a unit are ignored. Example: Few 2, Tool 1, Arz 1 and
                // Price 1250.4 give 2500.8, which becomes "2,501" and then 2501. A stored
                // TotalPrice of 2500.6 also becomes 2501, so the row passes. Formatting and
                // parsing both use the current culture.
                decimal TP = Convert.ToDecimal(string.Format("{0:N0}", (row.Few * row.Tool * row.Arz * row.Price)));
                decimal storedTotal = Convert.ToDecimal(string.Format("{0:N0}", row.TotalPrice));

                if (TP != storedTotal)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ جمع خالص در ردیف " + (i + 1).ToString() + " با حاصل ضرب تعداد در قیمت برابر نشده است " +
                           " ، لطفا اصلاح فرمایید"
                           , " ", System.Windows.Forms.MessageBoxButtons.OK,
                          System.Windows.Forms.MessageBoxIcon.Warning,
                           System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }

                // Checked after the product test, so a row with Few 0 and TotalPrice 0 passes the
                // equality check and is stopped here.
                if (row.Few <= 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "تعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید"
                            , " ", System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Warning,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }



                // The warehouse-product record supplies the stock, the product and the warehouse
                // for this row. Its fields are read below without a null check.
                Product_AnbarDATA theAPA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(row.AnbarId, row.ProductId);
                // The stock check is skipped when myZayeaatNegativeSale is true. It is also
                // skipped for products whose Model equals the marker string.
                if (myZayeaatNegativeSale == false)
                    if (theAPA.TheProduct.Model != "#*Not_Article*#")
                    {
                        // The quantity already recorded for this invoice id is added to Exist.
                        // This lets an edited invoice reuse the stock it already holds. Example: 3
                        // saved, Exist 2, grid total 6 gives 6 > 5, so the save is refused. The
                        // grid total covers every row with the same warehouse and product.
                        decimal FewOfCurrentInDb = FewOfExistProductInDatabase(this.my_InvoiceDATA.InvoiceId, row.AnbarId, row.ProductId);

                        if (FewOfCurrentProductInInvoice(row.AnbarId, row.ProductId) > (FewOfCurrentInDb + theAPA.Exist))
                        {
                            XtraMessageBox.Show("موجودی کالا به حد کافی نیست" + "\n\nنام کالا = " + theAPA.TheProduct.ProductName,
                              "", MessageBoxButtons.OK,
                               MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                t.AnbarId = row.AnbarId;
                t.TheAnbar = theAPA.TheAnbar;

                t.ProductId = row.ProductId;
                t.TheProduct = theAPA.TheProduct;

                t.ProductCode = row.ProductCode;


                t.BaseUOMId = row.BaseUOMId;
                t.UOMId = row.UOMId;
                // Loads the unit record from the database once per row.
                t.theUOM = m_UOMDA.GetByIdByDapper(row.UOMId);

                t.FewInUOM = row.FewInUOM;

                t.Arz = row.Arz;
                t.Tool = row.Tool;
                t.Few = row.Few;
                my_InvoiceDATA.TotalProduct += t.Few;

                t.FewBox = row.FewBox;
                // Unlike the serial checks, this kit test ignores case. The override applies only
                // when NoCheckingTarazoeiOfFewBox is false.
                if (SplashForm._Kit.IndexOf("FewBox",
            StringComparison.OrdinalIgnoreCase) > 0 && NoCheckingTarazoeiOfFewBox == false)
                {
                    if (theAPA.TheProduct.WeightUnit == 1)
                        t.FewBox = (int)t.Few;//اگر کالا فروشی من به من می باشد ، به ازاء هر من یک بسته است
                }

                // Added after any override, so SumFewBox counts the adjusted box numbers.
                my_InvoiceDATA.SumFewBox += t.FewBox;

                t.Vazn = row.Vazn;
                my_InvoiceDATA.TotalVazn += t.Vazn;

                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    // A row may have no serials at all. Once any serial is chosen, their count
                    // must equal Few. Example: Few 3 with 2 serials is refused.
                    if (row.TheProduct_SerialList.Count > 0 && row.TheProduct_SerialList.Count != row.Few)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + (i + 1).ToString() + " تعداد سریالهای انتخاب شده با تعداد کالا برابر نمی باشد \nلطفا اصلاح فرمایید");
                        return;
                    }

                    MODEL.DA.Product_SerialDA m_Product_SerialBA = new MODEL.DA.Product_SerialDA();

                    t.TheProduct_SerialList = new List<Product_SerialDATA>();
                    for (int k = 0; k < row.TheProduct_SerialList.Count; k++)
                    {
                        // Each serial is reloaded by id from the database. Ids that return null
                        // are skipped without a message. Found serials must belong to this row's
                        // warehouse and product.
                        Welvevik.MODEL.DATA.Product_SerialDATA temp = m_Product_SerialBA.GetByIdByDapper(row.TheProduct_SerialList[k].Product_SerialId);
                        if (temp != null)
                        {
                            if (row.AnbarId != temp.AnbarId)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + (i + 1).ToString() + " نام انبار سریال انتخاب شده با نام انبار ردیف فاکتور،  برابر نمی باشد \nلطفا اصلاح فرمایید");
                                return;
                            }
                            if (row.ProductId != temp.ProductId)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + (i + 1).ToString() + " نام کالای مربوط به سریال انتخاب شده با نام کالای ردیف فاکتور،  برابر نمی باشد \nلطفا اصلاح فرمایید");
                                return;
                            }
                            t.TheProduct_SerialList.Add(temp);
                        }
                    }
                }

                // These fields are set to zero for every item, whatever the grid row holds.
                t.Mazad = 0;
                t.Kasri = 0;

                t.ProductOrderId = 0;
                t.ProductOrderItemId = 0;
                t.ProductArea = row.ProductArea;
                t.UOMId2 = 0;
                t.UOM2Value = 0;
                t.Maliat = 0;
                t.Avarez = 0;
                t.price = row.Price;
                t.TotalPrice = row.TotalPrice;

                // Rounded the same way as the check above, so SubTotalPrice adds up whole units.
                // The header TotalPrice is overwritten on each pass and ends equal to the full
                // subtotal.
                t.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", t.TotalPrice));
                t.SubTotalPrice = t.TotalPrice;
                t.DiscountPercent = 0;
                t.DiscountValue = 0;

                my_InvoiceDATA.SubTotalPrice += t.TotalPrice;
                my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice;
                t.Description = row.Description;
                t.MohlatTasviyeh = 0;

                t.AvePurchasePrice = row.AvePurchasePrice;
                t.PurchasePrice = row.PurchasePrice;

                // Checked last, so a row missing its Sarfasl is reported only after its stock and
                // serial checks pass.
                if (row.SarfaslIdForHazinehZayeat == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا سرفصل مرتبط به هزینه ضایعات را مشخص نماییدشماره ردیف = "+
                        (i + 1).ToString());
                    return;
                }

                t.SarfaslIdForHazinehZayeat = row.SarfaslIdForHazinehZayeat;
                t.TimeWork = 1;
                t.PhiTolidKonandeh = row.PhiTolidKonandeh;
                t.TolidKonandehSoodPercent = row.TolidKonandehSoodPercent;
                t.KhordehForoshiSoodPercent = row.KhordehForoshiSoodPercent;

                my_InvoiceDATA.InvoiceItem.Add(t);


            }
            my_InvoiceDATA.EndComment = "";
            my_InvoiceDATA.CustomerId = 0;
            // The settlement date is always the invoice date, and the customer is always 0.
            my_InvoiceDATA.TasviehDate = my_InvoiceDATA.InvoiceDate;
            #region Insert or update

            if (NewMode)
            {
                // A result above zero counts as success. Zero or less falls through with no
                // message, and the form stays as it is.
                if (m_InvoiceDA.Insert(my_InvoiceDATA, false, "", false) > 0)
                {
                    // The setting is keyed by this machine's trimmed, lower-cased host name. Grid
                    // rows are cleared unless DellInvoiceRows is true for this machine.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows") == false)
                    {
                        myJustDelAllRow();
                    }



                    if (checkEdit_PrintInvoice.Checked)
                    {
                        // The two branches differ only in the flag. It is true when
                        // FewZayeaatPrint is above zero, and the count is passed either way.
                        if (FewZayeaatPrint > 0)
                        {
                            PrintMyInvoiceZ(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, true, FewZayeaatPrint);
                        }
                        else
                        {
                            PrintMyInvoiceZ(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, false, FewZayeaatPrint);
                        }
                    }

                    if (checkEdit_PrintHavaleh.Checked)
                    {
                        if (InvoiceZHavalehFewPrint > 0)
                        {
                            PrintMyHavalehZ(my_InvoiceDATA.InvoiceId, true, InvoiceZHavalehFewPrint);
                        }
                        else
                        {
                            PrintMyHavalehZ(my_InvoiceDATA.InvoiceId, false, InvoiceZHavalehFewPrint);
                        }
                    }


                    // A fresh InvoiceData keeps only the type and the user. The next save from
                    // this form then inserts a new invoice instead of reusing the saved id and
                    // items.
                    char _InvoiceType = my_InvoiceDATA.InvoiceType;
                    int _UserId = my_InvoiceDATA.UserId;
                    my_InvoiceDATA = new InvoiceData();
                    my_InvoiceDATA.InvoiceType = _InvoiceType;
                    my_InvoiceDATA.UserId = _UserId;
                    my_InvoiceDATA.theUsers = m_UserDA.GetById(_UserId);
                    buttonEdit_InvoiceDescription.EditValue = "";

                    // Shows the value that MaxInvoiceNumber returns for this invoice type.
                    textEdit_InvoiceNumber.EditValue =
                        m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
                    return;
                }
            }
            else
            {
                int OutTransactoinResult = 0;
                my_InvoiceDATA.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                // The current time is turned into a Shamsi string and back. LastUpdateDate
                // therefore goes through the same conversion as InvoiceDate.
                string MiladiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                my_InvoiceDATA.LastUpdateDate = m_CommonDA.ShamsiToMiladi(MiladiDate);
                my_InvoiceDATA.LastUpdateTime = m_CommonDA.CurrentTimeLong();

                m_InvoiceDA.Update(my_InvoiceDATA, false, out OutTransactoinResult, false, true);

                // 0 means success and -1 means the invoice was deleted. Any other value means
                // another user changed it. The form closes and prints only on 0.
                if (OutTransactoinResult != 0 && OutTransactoinResult != -1)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                    "لطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید"
                    , "خطای شبکه ");
                    return;
                }
                else if (OutTransactoinResult == -1)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است "
                    , "خطای شبکه ");
                    return;
                }

                else
                {
                      XtraMessageBox.Show(this, "ثبت فاکتور با موفقیت انجام شد "
                      , " ", MessageBoxButtons.OK,
                       MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                    if (checkEdit_PrintInvoice.Checked)
                    {
                        if (FewZayeaatPrint > 0)
                        {
                            PrintMyInvoiceZ(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, true, FewZayeaatPrint);
                        }
                        else
                        {
                            PrintMyInvoiceZ(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, false, FewZayeaatPrint);
                        }
                    }

                    if (checkEdit_PrintHavaleh.Checked)
                    {
                        if (InvoiceZHavalehFewPrint > 0)
                        {
                            PrintMyHavalehZ(my_InvoiceDATA.InvoiceId, true, InvoiceZHavalehFewPrint);
                        }
                        else
                        {
                            PrintMyHavalehZ(my_InvoiceDATA.InvoiceId, false, InvoiceZHavalehFewPrint);
                        }
                    }


                    this.Close();
                }

            }
            #endregion
        }

        /// <summary>
        /// Loads the rows of an auto-saved invoice into the grid, replacing all current rows.
        /// </summary>
        private void barButtonItem_RestoreFromMemory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region ابتدا چک مرتب شدن و  گروه بندیها


            gridView1.GridControl.Focus();
            // If the user agrees, sorting is cleared and the method returns, so the user must
            // click again. Declining falls through to the silent returns below.
            if (gridView1.SortedColumns.Count > 0 && XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟"
                    , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView1.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            if (gridView1.GroupedColumns.Count > 0 && XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟"
                    , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView1.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }


            // Still sorted or grouped here means the user declined. The load stops without another
            // message.
            if (gridView1.SortedColumns.Count > 0)
            {
                return;
            }

            if (gridView1.GroupedColumns.Count > 0)
            {
                return;
            }
            #endregion

            InvoiceAutoSaveList al = new InvoiceAutoSaveList(myInvoiceType);
            if (al.ShowDialog() == DialogResult.OK)
            {
                // A null item list from the dialog is reported as an invoice deleted by another
                // user.
                if (al.invoiceZItem == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است "
                    , "خطای شبکه ");
                    return;
                }

               
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟"
                   , " ", MessageBoxButtons.YesNo,
                      MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Current rows are removed before the data source is replaced with an array.
                    // An array still meets the IEnumerable cast used during save.
                    myJustDelAllRow();
                    gridControl1.DataSource = al.invoiceZItem.ToArray();
                    gridControl1.ForceInitialize();
                    SelectActiveRowAndColumn();

                }
            }

        }

        #region Tanzim nahaie toole gridControl
        /// <summary>
        /// Runs for the second nesting level, after the first-level detail view wires it up. The
        /// nested view is made read-only, and a DetailHeight of int.MaxValue removes its height cap
        /// so all rows show.
        /// </summary>
        void DetailView_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            GridView viewCh0 = sender as GridView;
            if (viewCh0 == null) return;

            GridView detailView = (GridView)viewCh0.GetDetailView(e.RowHandle, e.RelationIndex);
            if (detailView == null) return;

            viewCh0.OptionsDetail.ShowDetailTabs = false;

            detailView.OptionsView.ShowViewCaption = true;
            detailView.ViewCaption = "لیست شماره فاکتورهای سریال";
            detailView.DetailHeight = int.MaxValue;  //ارتفاع نمایش زیر توضیحات

            detailView.OptionsPrint.PrintDetails = true;
            detailView.OptionsBehavior.ReadOnly = true;
            detailView.OptionsBehavior.Editable = false;

        }

        /// <summary>
        /// Configures the first-level detail of a master row. A saved layout is restored only if
        /// its file exists. The handler for the next level is then attached, so expanding rows
        /// inside this view sets up their own detail view.
        /// </summary>
        void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            GridView viewCh0 = sender as GridView;
            if (viewCh0 == null) return;

            GridView detailView = (GridView)viewCh0.GetDetailView(e.RowHandle, e.RelationIndex);
            if (detailView == null) return;

            if (File.Exists(myProductSerialLevel1GridLayoutFileName))
                detailView.RestoreLayoutFromXml(myProductSerialLevel1GridLayoutFileName);


            detailView.MasterRowExpanded += new CustomMasterRowEventHandler(DetailView_MasterRowExpanded);

            viewCh0.OptionsDetail.ShowDetailTabs = false;

            detailView.OptionsView.ShowViewCaption = true;
            detailView.ViewCaption = "لیست شماره سریالها";
            detailView.DetailHeight = int.MaxValue;  //ارتفاع نمایش زیر توضیحات

            detailView.OptionsPrint.PrintDetails = true;
            detailView.OptionsBehavior.ReadOnly = true;
            detailView.OptionsBehavior.Editable = false;


            // The id columns are hidden and kept out of the column chooser and filtering. The
            // Columns indexer needs these exact names to exist in the detail data. A missing one
            // gives null and throws here.
            detailView.Columns["Product_SerialId"].VisibleIndex = -1;
            detailView.Columns["Product_SerialId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["Product_SerialId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["AnbarId"].VisibleIndex = -1;
            detailView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["ProductId"].VisibleIndex = -1;
            detailView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["ProductId"].OptionsFilter.AllowFilter = false;


        }
        #endregion
    }// end of class
} //end of namespace
