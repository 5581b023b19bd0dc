/*
 * Saves a consumption invoice built from the rows of gridView1, and refills that grid from other
 * sources. The confirm handler runs its checks in a fixed order and stops at the first failure. It
 * then rebuilds my_InvoiceDATA's totals and InvoiceItem list from the rows and either inserts the
 * invoice (NewMode) or updates it. Every restore handler refuses to load while the view is sorted
 * or grouped. The autosave, earlier-invoice and Excel paths then clear the rows with
 * myJustDelAllRow, bind a new array to gridControl1 and call SelectActiveRowAndColumn.
 * SplashForm._Kit decides whether the serial checks run and whether FewBox is forced, and the two
 * MasterRowExpanded handlers set up the read-only serial detail levels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using Stimulsoft.Report;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using Kiccc.Ing.PcPos;
using DevExpress.Dialogs.Core;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceQForm : MySimpleBasedSizableForm
    {
        #region برای ثبت فاکتور

        /// <summary>
        /// Each check below shows a message and returns before anything reaches the database, so a
        /// refused click changes nothing stored. If a later row fails, InvoiceItem already holds
        /// the rows before it, but the next click clears the list and resets the header sums before
        /// rebuilding, so nothing is counted twice.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // DataRowCount and GetRow(i) only see rows that pass the column filters and the find
            // panel. Both are cleared first so that every row is validated and saved, not just the
            // visible ones.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            if (gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی ، سطری در فاکتور ثبت نشده است");
                return;
            }

            // Every date check below and the stored InvoiceDate use this value, which is converted
            // from the Shamsi text of the date editor.
            my_InvoiceDATA.InvoiceDate =
                m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);

            bool Onvane_TasArziDelDaemi = false;
            // Dates earlier than the date DateOfFirstDaemiSanad returns are refused, because
            // documents after that point are final. The ref flag is filled by that call.
            if (my_InvoiceDATA.InvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref Onvane_TasArziDelDaemi))
            {
                XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }

            // X counts days ahead of today. Example: today is the 10th and the invoice is dated
            // the 13th, so X = 3; with DayAfterNowSabteSanad = 2 it is refused, with 3 it passes.
            // A past date gives a negative X, so only future dates can trigger this check.
            int X = (my_InvoiceDATA.InvoiceDate - DateTime.Now.Date).Days;
            int AfterY = HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad;
            if (X > AfterY)
            {
                // A limit of zero only changes the message wording, which then says only today's
                // date is allowed.
                if (AfterY == 0)
                {
                    XtraMessageBox.Show(
                    "کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید "
                    , " "
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Hand);
                }
                else
                {
                    XtraMessageBox.Show(
                    "کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + AfterY + " روز بعد از تاریخ امروز اجازه ثبت سند دارید"
                    , " "
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Hand);

                }
                return;
            }

            // This mirrors the check above for past dates. Example: an invoice dated 5 days ago
            // gives X1 = 5, which passes with DayBeforeNowSabteSanad = 7 and is refused with 4.
            int X1 = (DateTime.Now.Date - my_InvoiceDATA.InvoiceDate).Days;
            int BeforY = HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad;
            if (X1 > BeforY)
            {
                if (BeforY == 0)
                {
                    XtraMessageBox.Show(
                    "کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید "
                    , " "
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Hand);
                }
                else
                {
                    XtraMessageBox.Show(
                    "کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + BeforY + " روز قبل از تاریخ امروز اجازه ثبت سند دارید"
                    , " "
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Hand);

                }
                return;
            }

            // This sums TotalPrice over the whole data source, not the filtered view. A negative
            // grand total blocks the save even if no single row has yet been checked.
            if ((gridControl1.DataSource as IEnumerable<InvoiceQItemGrid_DapperDATA>)
                .ToList()
                .Select(item => item.TotalPrice).Sum() < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید "
                , ""
               , MessageBoxButtons.OK
               , MessageBoxIcon.Hand);
                return;
            }

            //Serial
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // Every non-blank serial of every row is collected and grouped, so a repeat within
                // one row or across rows is caught. Example: row 1 has A and B, row 2 has B and C,
                // so B is reported. Only the first duplicate key is shown.
                List<string> AParcelSheba = new List<string>();

                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    InvoiceQItemGrid_DapperDATA my_InvoiceQItemGrid_DapperDATA =
                        gridView1.GetRow(i) as InvoiceQItemGrid_DapperDATA;

                    for (int j = 0; j < my_InvoiceQItemGrid_DapperDATA.TheProduct_SerialList.Count; j++)
                        if (my_InvoiceQItemGrid_DapperDATA.TheProduct_SerialList[j].ProductSerial.Trim() != "")
                            AParcelSheba.Add(my_InvoiceQItemGrid_DapperDATA.TheProduct_SerialList[j].ProductSerial);

                }
                if (AParcelSheba.Count > 0)
                {
                    List<string> DuplicateBarcodes = AParcelSheba.GroupBy(x => x)
                      .Where(grouped => grouped.Count() > 1)
                      .Select(grouped => grouped.Key)
                      .ToList();
                    if (DuplicateBarcodes.Count > 0)
                    {
                        XtraMessageBox.Show(this,
                     "کاربر گرامی  :\n\n" +
                     "در سطرهای فاکتور شماره سریال تکراری استفاده شده است" +
                     "\n" + "سریال = " + DuplicateBarcodes[0]);
                        return;
                    }
                }
            }

            // The header sums are zeroed and InvoiceItem is cleared here because the loop below
            // adds to them. Without this, a second click after a refused one would add to the old
            // totals.
            my_InvoiceDATA.StatusId = 1;
            my_InvoiceDATA.theStatus.StatusId = 1;
            my_InvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
            my_InvoiceDATA.InvoiceNumber = Convert.ToInt32(textEdit_InvoiceNumber.EditValue);
            my_InvoiceDATA.TimeUser = m_InvoiceDA.CurrentTimeLong();
            my_InvoiceDATA.TotalProduct = 0;
            my_InvoiceDATA.SubTotalPrice = 0;
            my_InvoiceDATA.TotalVazn = 0;
            my_InvoiceDATA.SumFewBox = 0;
            my_InvoiceDATA.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue).Trim();
            my_InvoiceDATA.InvoiceItem.Clear();
            my_InvoiceDATA.SumMaliatSatri = 0;
            my_InvoiceDATA.SumAvarezSatri = 0;
            my_InvoiceDATA.SumTakhfifSatri = 0;
            my_InvoiceDATA.MohlatTasviyehRaas = 0;
            // One InvoiceItemData is built per grid row, in grid order. The row number in each
            // message is i + 1, matching what the user sees once sorting and grouping are off.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                InvoiceItemData my_InvoiceItemData = new InvoiceItemData();

                InvoiceQItemGrid_DapperDATA my_InvoiceQItemGrid_DapperDATA =
                    gridView1.GetRow(i) as InvoiceQItemGrid_DapperDATA;

                // A negative unit price or row total is refused even when the invoice total is
                // positive.
                if (my_InvoiceQItemGrid_DapperDATA.TotalPrice < 0 ||
                    my_InvoiceQItemGrid_DapperDATA.Price < 0)
                {
                    XtraMessageBox.Show(this,
                      "کاربر گرامی : \n\n" +
                      "مبلغ در ردیف " + (i + 1).ToString() +
                      " منفی شده است ، لطفا اصلاح فرمایید"
                      , " "
                      , MessageBoxButtons.OK
                      , MessageBoxIcon.Exclamation
                      , MessageBoxDefaultButton.Button1
                      );
                    return;
                }

                // Few × Tool × Arz × Price is recomputed and compared with the stored TotalPrice.
                // Both are formatted with N0 and parsed back, so they are compared as whole
                // numbers. Example: 3 × 1 × 1 × 33.4 = 100.2 becomes 100, and a TotalPrice of
                // 100.4 also becomes 100, so the row passes; a TotalPrice of 101 is refused.
                decimal Check_I_Totalprice = Convert.ToDecimal(
                                              String.Format("{0:N0}",
                                                             my_InvoiceQItemGrid_DapperDATA.Few *
                                                             my_InvoiceQItemGrid_DapperDATA.Tool *
                                                             my_InvoiceQItemGrid_DapperDATA.Arz *
                                                             my_InvoiceQItemGrid_DapperDATA.Price
                                                             )
                                              );
                decimal Check_II_Totalprice = Convert.ToDecimal(
                                              String.Format("{0:N0}",
                                                             my_InvoiceQItemGrid_DapperDATA.TotalPrice
                                                             )
                                              );
                if (Check_I_Totalprice != Check_II_Totalprice)
                {
                    XtraMessageBox.Show(this,
                    "کاربر گرامی : \n\n" +
                    "مبلغ جمع ناخالص در ردیف " + (i + 1).ToString() +
                    " با حاصل ضرب تعداد در قیمت برابر نشده است ، لطفا اصلاح فرمایید"
                    , " "
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Exclamation
                    , MessageBoxDefaultButton.Button1
                    );
                    return;
                }

                // Zero counts are refused as well as negative ones, so every saved row has Few >
                // 0.
                if (my_InvoiceQItemGrid_DapperDATA.Few <= 0)
                {
                    XtraMessageBox.Show(this,
                    "کاربر گرامی : \n\n" +
                    "تعداد در ردیف " + (i + 1).ToString() +
                    " را اصلاح فرمایید"
                     , " "
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Exclamation
                    , MessageBoxDefaultButton.Button1
                    );
                    return;
                }

                //تست موجودی
                Product_AnbarDATA my_Product_AnbarDATA =
                m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_InvoiceQItemGrid_DapperDATA.AnbarId,
                my_InvoiceQItemGrid_DapperDATA.ProductId);

                // Stock is not checked when myMasrafiNegativeSale is set, or when the product's
                // Model equals the marker string.
                if (!myMasrafiNegativeSale)
                {
                    if (my_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                    {
                        // The amount FewOfCurrentProductInInvoice returns for this
                        // AnbarId/ProductId must not exceed ExistProductInDatabase plus the
                        // current Exist. Example: Exist 4 and 6 already stored for this invoice
                        // allow 10, so a request of 12 is refused. The check repeats for each row
                        // of the same pair.
                        decimal ExistProductInDatabase = this.FewOfExistProductInDatabase(my_InvoiceDATA.InvoiceId,
                                              my_InvoiceQItemGrid_DapperDATA.AnbarId,
                                              my_InvoiceQItemGrid_DapperDATA.ProductId);
                        if (this.FewOfCurrentProductInInvoice(my_InvoiceQItemGrid_DapperDATA.AnbarId,
                                                         my_InvoiceQItemGrid_DapperDATA.ProductId) >
                                                         ExistProductInDatabase + my_Product_AnbarDATA.Exist)
                        {
                            XtraMessageBox.Show("موجودی کالا به حد کافی نیست" +
                             "\n\nنام کالا = " + my_Product_AnbarDATA.TheProduct.ProductName,
                             ""
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Exclamation
                            , MessageBoxDefaultButton.Button1
                            );
                            return;
                        }
                    }
                }

                my_InvoiceItemData.AnbarId = my_InvoiceQItemGrid_DapperDATA.AnbarId;
                my_InvoiceItemData.TheAnbar = my_Product_AnbarDATA.TheAnbar;

                my_InvoiceItemData.ProductId = my_InvoiceQItemGrid_DapperDATA.ProductId;
                my_InvoiceItemData.TheProduct = my_Product_AnbarDATA.TheProduct;
                my_InvoiceItemData.ProductCode = my_InvoiceQItemGrid_DapperDATA.ProductCode;
                my_InvoiceItemData.BaseUOMId = my_InvoiceQItemGrid_DapperDATA.BaseUOMId;
                my_InvoiceItemData.UOMId = my_InvoiceQItemGrid_DapperDATA.UOMId;
                // The unit record is loaded separately for each row from its UOMId.
                my_InvoiceItemData.theUOM = m_UOMDA.GetByIdByDapper(my_InvoiceQItemGrid_DapperDATA.UOMId);
                my_InvoiceItemData.FewInUOM = my_InvoiceQItemGrid_DapperDATA.FewInUOM;

                my_InvoiceItemData.Arz = my_InvoiceQItemGrid_DapperDATA.Arz;
                my_InvoiceItemData.Tool = my_InvoiceQItemGrid_DapperDATA.Tool;
                my_InvoiceItemData.Few = my_InvoiceQItemGrid_DapperDATA.Few;
                // TotalProduct is the plain sum of Few over all rows, whatever each row's unit.
                my_InvoiceDATA.TotalProduct += my_InvoiceItemData.Few;
                my_InvoiceItemData.FewBox = my_InvoiceQItemGrid_DapperDATA.FewBox;
                // When the kit string contains FewBox (case-insensitive, above index zero), FewBox
                // checking is not turned off and the product's WeightUnit is 1, FewBox is replaced
                // by Few cast to int, which drops the fraction. Example: Few 12.7 gives FewBox 12.
                if (SplashForm._Kit.IndexOf("FewBox", StringComparison.OrdinalIgnoreCase) > 0
                 && !NoCheckingTarazoeiOfFewBox
                 && my_Product_AnbarDATA.TheProduct.WeightUnit == 1)
                {
                    my_InvoiceItemData.FewBox = (int)my_InvoiceItemData.Few;//گاهی اوقات در صنایع غذایی ، زمانی که از باسکول یا داده های CMT خوانده می شود این فیلد خالی می ماند
                }
                // The sum uses FewBox after any replacement above.
                my_InvoiceDATA.SumFewBox += my_InvoiceItemData.FewBox;
                my_InvoiceItemData.Vazn = my_InvoiceQItemGrid_DapperDATA.Vazn;
                my_InvoiceDATA.TotalVazn += my_InvoiceItemData.Vazn;
                //Serial
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    // A row with no chosen serials passes. A row that has serials needs exactly
                    // Few of them. Example: Few 3 with 2 serials is refused.
                    if (my_InvoiceQItemGrid_DapperDATA.TheProduct_SerialList.Count > 0 &&
                        my_InvoiceQItemGrid_DapperDATA.TheProduct_SerialList.Count !=
                        my_InvoiceQItemGrid_DapperDATA.Few)
                    {
                        XtraMessageBox.Show(this,
                             "کاربر گرامی : \n\n" +
                             "در ردیف " + (i + 1).ToString() + " تعداد سریالهای انتخاب شده با تعداد کالا برابر نمی باشد " +
                         "\n" + "لطفا اصلاح فرمایید");
                        return;
                    }
                    else
                    {
                        // Each chosen serial is read again by Product_SerialId. A serial that no
                        // longer exists (null) is left out of the list. One that is found must
                        // belong to the same AnbarId and ProductId as the row, otherwise the save
                        // stops with the row number.
                        Product_SerialDA my_Product_SerialDA = new Product_SerialDA();
                        my_InvoiceItemData.TheProduct_SerialList = new List<Product_SerialDATA>();

                        for (int j = 0; j < my_InvoiceQItemGrid_DapperDATA.TheProduct_SerialList.Count; j++)
                        {

                            Product_SerialDATA my_Product_SerialDATA = my_Product_SerialDA.GetByIdByDapper(
                                my_InvoiceQItemGrid_DapperDATA.TheProduct_SerialList[j].Product_SerialId);
                            if (my_Product_SerialDATA != null)
                            {
                                if (my_InvoiceQItemGrid_DapperDATA.AnbarId != my_Product_SerialDATA.AnbarId)
                                {
                                    XtraMessageBox.Show(this,
                                         "کاربر گرامی : \n\n" +
                                         "در ردیف " + (i + 1).ToString() + " نام انبار سریال انتخاب شده با نام انبار ردیف فاکتور،  برابر نمی باشد " +
                                     "\n" + "لطفا اصلاح فرمایید");
                                    return;
                                }
                                if (my_InvoiceQItemGrid_DapperDATA.ProductId != my_Product_SerialDATA.ProductId)
                                {
                                    XtraMessageBox.Show(this,
                                         "کاربر گرامی : \n\n" +
                                         "در ردیف " + (i + 1).ToString() + " نام کالای مربوط به سریال انتخاب شده با نام کالای ردیف فاکتور،  برابر نمی باشد " +
                                     "\n" + "لطفا اصلاح فرمایید");
                                    return;

                                }
                                else
                                {
                                    my_InvoiceItemData.TheProduct_SerialList.Add(my_Product_SerialDATA);
                                }
                            }
                        }
                    }
                }

                // Fields this form does not use are set to zero. Maliat and Avarez are zero, so
                // SumMaliatSatri and SumAvarezSatri stay at the zero set above.
                my_InvoiceItemData.Mazad = 0;
                my_InvoiceItemData.Kasri = 0;
                my_InvoiceItemData.ProductOrderId = 0;
                my_InvoiceItemData.ProductOrderItemId = 0;
                my_InvoiceItemData.Vazn = my_InvoiceQItemGrid_DapperDATA.Vazn;
                my_InvoiceItemData.ProductArea = my_InvoiceQItemGrid_DapperDATA.ProductArea;
                my_InvoiceItemData.UOMId2 = 0;
                my_InvoiceItemData.UOM2Value = 0;

                my_InvoiceItemData.Maliat = 0;
                my_InvoiceItemData.Avarez = 0;

                my_InvoiceItemData.price = my_InvoiceQItemGrid_DapperDATA.Price;
                my_InvoiceItemData.TotalPrice = my_InvoiceQItemGrid_DapperDATA.TotalPrice;
                // The row total is rounded to a whole number before it is added to the header.
                // Example: rows of 100.4 and 50.4 give SubTotalPrice 150, not 150.8.
                my_InvoiceItemData.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", my_InvoiceItemData.TotalPrice));
                my_InvoiceItemData.SubTotalPrice = my_InvoiceItemData.TotalPrice;
                my_InvoiceItemData.DiscountPercent = 0;
                my_InvoiceItemData.DiscountValue = 0;

                my_InvoiceDATA.SubTotalPrice += my_InvoiceItemData.TotalPrice;
                // TotalPrice is overwritten on every row, so after the loop it equals
                // SubTotalPrice; no discount or tax is applied at the header level.
                my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice;


                my_InvoiceItemData.Description = my_InvoiceQItemGrid_DapperDATA.Description;
                my_InvoiceItemData.MohlatTasviyeh = 0;

                my_InvoiceItemData.AvePurchasePrice = my_InvoiceQItemGrid_DapperDATA.AvePurchasePrice;
                my_InvoiceItemData.PurchasePrice = my_InvoiceQItemGrid_DapperDATA.PurchasePrice;

                // A row with no SarfaslIdForMasrafi stops the save. GetDataFromExcellFile leaves
                // it at 0 when the form's box is checked but no account is selected, and this
                // check catches that case.
                if (my_InvoiceQItemGrid_DapperDATA.SarfaslIdForMasrafi == 0)
                {
                    XtraMessageBox.Show(this,
                          "کاربر گرامی : \n\n" +
                          "لطفا سرفصل مرتبط به هزینه مصرفی را مشخص نماییدشماره ردیف = " + (i + 1).ToString()
                          );
                    return;
                }
                my_InvoiceItemData.SarfaslIdForMasrafi = my_InvoiceQItemGrid_DapperDATA.SarfaslIdForMasrafi;

                // TimeWork is fixed at 1. The three producer fields below are copied from the grid
                // row unchanged.
                my_InvoiceItemData.TimeWork = 1;
                my_InvoiceItemData.PhiTolidKonandeh = my_InvoiceQItemGrid_DapperDATA.PhiTolidKonandeh;
                my_InvoiceItemData.TolidKonandehSoodPercent = my_InvoiceQItemGrid_DapperDATA.TolidKonandehSoodPercent;
                my_InvoiceItemData.KhordehForoshiSoodPercent = my_InvoiceQItemGrid_DapperDATA.KhordehForoshiSoodPercent;
                my_InvoiceDATA.InvoiceItem.Add(my_InvoiceItemData);
            }

            // The invoice has no customer (CustomerId 0), and TasviehDate is the invoice date
            // itself.
            my_InvoiceDATA.EndComment = "";
            my_InvoiceDATA.CustomerId = 0;
            my_InvoiceDATA.TasviehDate = my_InvoiceDATA.InvoiceDate;

            #region  new Invoice

            // The insert counts as successful only when it returns above zero. Otherwise the
            // handler ends silently: no message, the rows stay and my_InvoiceDATA is kept.
            if (NewMode)
            {
                if (m_InvoiceDA.Insert(my_InvoiceDATA, false, "", false) > 0)
                {
                    // This per-machine flag is keyed by the trimmed, lower-cased host name. When
                    // GetBoolByName returns false the rows are cleared; otherwise they stay in the
                    // grid for the next invoice.
                    if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows"))
                    {

                        this.myJustDelAllRow();
                    }
                    // A positive FewMasrafiPrint passes true together with that count; zero or
                    // less passes false. The Havaleh print below follows the same rule with
                    // InvoiceQHavalehFewPrint.
                    if (checkEdit_PrintInvoice.Checked)
                    {
                        if (FewMasrafiPrint > 0)
                        {
                            this.PrintMyInvoiceQ(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber,
                                true, FewMasrafiPrint);

                        }
                        else
                        {
                            this.PrintMyInvoiceQ(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber,
                                false, FewMasrafiPrint);
                        }

                    }

                    if (checkEdit_PrintHavaleh.Checked)
                    {
 
                        if (InvoiceQHavalehFewPrint > 0)
                        {
                            this.PrintMyHavalehQ(my_InvoiceDATA.InvoiceId, true, InvoiceQHavalehFewPrint);

                        }
                        else
                        {
                            this.PrintMyHavalehQ(my_InvoiceDATA.InvoiceId, false, InvoiceQHavalehFewPrint);
                        }

                    }

                    // A new InvoiceData replaces the saved one, so the next save inserts a new
                    // invoice instead of touching the last. Only InvoiceType, UserId and theUsers
                    // carry over, and the form stays open.
                    char myInvoiceType = my_InvoiceDATA.InvoiceType;
                    int myUserId = my_InvoiceDATA.UserId;
                    my_InvoiceDATA = new InvoiceData();

                    my_InvoiceDATA.InvoiceType = myInvoiceType;
                    my_InvoiceDATA.UserId = myUserId;
                    my_InvoiceDATA.theUsers = m_UserDA.GetById(myUserId);

                    buttonEdit_InvoiceDescription.EditValue = "";

                    // The number box is refilled from MaxInvoiceNumber for the same type, read
                    // after the insert above.
                    textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();               
                }
            }

            #endregion

            #region  Edit Invoice
            else
            {
                // The out value reports what happened: -1 means the invoice was deleted by another
                // user, any other non-zero value means another user changed it, and 0 means the
                // update went through. Each non-zero case returns with the form still open.
                int MessagesForConStr;
                my_InvoiceDATA.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                // Now is converted to Shamsi text and back through ShamsiToMiladi, the same
                // conversion InvoiceDate goes through.
                string ShamsiCurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                my_InvoiceDATA.LastUpdateDate = m_CommonDA.ShamsiToMiladi(ShamsiCurrentDate);
                my_InvoiceDATA.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                m_InvoiceDA.Update(my_InvoiceDATA, false, out MessagesForConStr, false, true);
                if (MessagesForConStr == -1)
                {

                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                else
                    if (MessagesForConStr != 0)
                    {

                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                                       "\n" + "لطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        return;
                    }

                // Unlike the new-invoice path, editing shows a success message, prints, and then
                // closes the form.
                XtraMessageBox.Show(this, "ثبت فاکتور با موفقیت انجام شد ", " "
                   , MessageBoxButtons.OK
                   , MessageBoxIcon.Asterisk
                   , MessageBoxDefaultButton.Button1
                   );
                if (checkEdit_PrintInvoice.Checked)
                {
                    if (FewMasrafiPrint > 0)
                    {
                        this.PrintMyInvoiceQ(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber,
                            true, FewMasrafiPrint);

                    }
                    else
                    {
                        this.PrintMyInvoiceQ(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber,
                            false, FewMasrafiPrint);
                    }

                }

                if (checkEdit_PrintHavaleh.Checked)
                {
 
                    if (InvoiceQHavalehFewPrint > 0)
                    {
                        this.PrintMyHavalehQ(my_InvoiceDATA.InvoiceId, true, InvoiceQHavalehFewPrint);

                    }
                    else
                    {
                        this.PrintMyHavalehQ(my_InvoiceDATA.InvoiceId, false, InvoiceQHavalehFewPrint);
                    }

                }
                this.Close();
            }
            #endregion
        }

        #endregion

        #region barButtonItem_RestoreFromMemory

        /// <summary>
        /// If the view is sorted, the user is asked; Yes clears the sorting and returns, so a
        /// second click is needed, and No leaves the sorting in place. The same applies to
        /// grouping. If both are active, one click clears only the sorting.
        /// </summary>
        private void barButtonItem_RestoreFromMemory_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView myGridView1 = this.gridView1;
            myGridView1.GridControl.Focus();
            if (myGridView1.SortedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
               "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" +
               " " + "آیا مرتب سازی لغو گردد ؟", " "
               , MessageBoxButtons.YesNo
               , MessageBoxIcon.Exclamation
               , MessageBoxDefaultButton.Button1
               ) == System.Windows.Forms.DialogResult.Yes)
            {
                myGridView1.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            if (myGridView1.GroupedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" +
                " " + "آیا گروه بندی لغو گردد ؟", " "
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Exclamation
                , MessageBoxDefaultButton.Button1
                ) == System.Windows.Forms.DialogResult.Yes)
            {
                myGridView1.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            // These checks end the handler whenever the user answered No above, so loading only
            // continues when the view is neither sorted nor grouped.
            if (myGridView1.SortedColumns.Count > 0)
                return;

            if (myGridView1.GroupedColumns.Count > 0)
                return;

            // The list is opened for this form's myInvoiceType. A null invoiceQItem after OK means
            // the chosen entry was deleted by another user.
            InvoiceAutoSaveList myInvoiceAutoSaveList = new InvoiceAutoSaveList(this.myInvoiceType);

            if (myInvoiceAutoSaveList.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                if (myInvoiceAutoSaveList.invoiceQItem == null)
                {

                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                if (XtraMessageBox.Show(this, " " +
                    "آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " "
                     , MessageBoxButtons.YesNo
                     , MessageBoxIcon.Question
                     , MessageBoxDefaultButton.Button1
                     ) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The current rows are discarded before the saved items are bound as a new
                    // array. ForceInitialize makes the view build its rows before
                    // SelectActiveRowAndColumn runs.
                    myJustDelAllRow();
                    this.gridControl1.DataSource = myInvoiceAutoSaveList.invoiceQItem.ToArray();
                    this.gridControl1.ForceInitialize();
                    SelectActiveRowAndColumn();
                }
            }
        }

        #endregion

        #region Serial Barcode
        /// <summary>
        /// This handler is attached to each first-level detail view and formats the second level
        /// the same way: caption shown, tabs hidden, read-only, printed with its master.
        /// DetailHeight = int.MaxValue removes the height limit on the detail.
        /// </summary>
        private void DetailView_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            GridView view = sender as GridView; if (view == null) return;
            GridView detailView = (GridView)view.GetDetailView(e.RowHandle, e.RelationIndex); if (detailView == null) return;
            view.OptionsDetail.ShowDetailTabs = false;
            detailView.OptionsView.ShowViewCaption = true;
            detailView.ViewCaption = "لیست شماره فاکتورهای سریال";
            detailView.DetailHeight = int.MaxValue;
            detailView.OptionsPrint.PrintDetails = true;
            detailView.OptionsBehavior.ReadOnly = true;
            detailView.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// The saved column layout is restored only when its file exists. The handler is attached
        /// to the detail view created for this expansion, so each detail view carries it for its
        /// own nested level.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;
            GridView detailView = (GridView)view.GetDetailView(e.RowHandle, e.RelationIndex);
            if (detailView == null) return;
            if (File.Exists(this.myProductSerialLevel1GridLayoutFileName))
                detailView.RestoreLayoutFromXml(this.myProductSerialLevel1GridLayoutFileName);

            detailView.MasterRowExpanded += new CustomMasterRowEventHandler(DetailView_MasterRowExpanded);

            view.OptionsDetail.ShowDetailTabs = false;
            detailView.OptionsView.ShowViewCaption = true;
            detailView.ViewCaption = "لیست شماره سریالها";
            detailView.DetailHeight = int.MaxValue;
            detailView.OptionsPrint.PrintDetails = true;
            detailView.OptionsBehavior.ReadOnly = true;
            detailView.OptionsBehavior.Editable = false;
            // Product_SerialId, AnbarId and ProductId are hidden by VisibleIndex -1, and they
            // cannot be shown from the column chooser or filtered on. The layout restored above
            // cannot bring them back, because these lines run after it.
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

        /// <summary>
        /// This handler and the five below each check the user's NoAccessToInvoice flag for one
        /// type character and call SetInvoiceItemFromInvoiceList with it. A user without access
        /// gets a message and nothing loads.
        /// </summary>
        private void barButtonItem_RestoreFromInvoiceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceF)
            {
                SetInvoiceItemFromInvoiceList('F');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور فروش را ندارید"); return;
            }
        }

        private void barButtonItem_RestoreFromInvoiceY_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceY)
            {
                SetInvoiceItemFromInvoiceList('Y');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور برگشت از فروش را ندارید"); return;
            }
        }

        private void barButtonItem_RestoreFromInvoiceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceK)
            {
                SetInvoiceItemFromInvoiceList('K');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور خرید را ندارید"); return;
            }
        }

        private void barButtonItem_RestoreFromInvoiceX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceX)
            {
                SetInvoiceItemFromInvoiceList('X');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور برگشت از خرید را ندارید"); return;
            }
        }

        private void barButtonItem_RestoreFromInvoiceZ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceZ)
            {
                SetInvoiceItemFromInvoiceList('Z');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور ضایعات را ندارید"); return;
            }
        }

        private void barButtonItem_RestoreFromInvoiceQ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceQ)
            {
                SetInvoiceItemFromInvoiceList('Q');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور مصرفی را ندارید"); return;
            }
        }

        /// <summary>
        /// InvoiceType picks which kind of earlier invoice is listed. The second character passed
        /// to InvoiceList is always 'Q', for this consumption form.
        /// </summary>
        private void SetInvoiceItemFromInvoiceList(Char InvoiceType)
        {
            // The same sort and group guard as RestoreFromMemory: Yes clears the setting and
            // returns, and No falls through to the checks that return.
            DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
            view.GridControl.Focus();

            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                  System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                  System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (view.SortedColumns.Count > 0) { return; }

            if (view.GroupedColumns.Count > 0) { return; }

            // Any exception from opening the list or binding its items is shown as its message,
            // and the grid is left as it was at that point.
            try
            {
                InvoiceList _InvoiceList = new InvoiceList(true, InvoiceType, 'Q');

                if (_InvoiceList.ShowDialog() == DialogResult.OK)
                {
                    // A null invoiceQItem after OK means the chosen invoice was deleted by another
                    // user.
                    if (_InvoiceList.invoiceQItem == null)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); return;
                    }

                    DialogResult _DialogResult = XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    if (_DialogResult == DialogResult.Yes)
                    {
                        // The rows are only replaced after a second confirmation, and the old rows
                        // are cleared first, the same as the autosave path.
                        myJustDelAllRow();
                        gridControl1.DataSource = _InvoiceList.invoiceQItem.ToArray();
                        gridControl1.ForceInitialize();
                        SelectActiveRowAndColumn();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Same guard as the other restore handlers. The rows are not cleared here; that is left to
        /// getTXTFromType_0 or getTXTFromType_1.
        /// </summary>
        private void barButtonItem_RestoreFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = this.gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (view.SortedColumns.Count > 0)
                return;

            if (view.GroupedColumns.Count > 0)
                return;

            SelectTextFileTypesForm theSelectTextFileTypesForm = new SelectTextFileTypesForm();
            if (theSelectTextFileTypesForm.ShowDialog() == DialogResult.OK)
            {
                // Only _TxtFileType values 0 and 1 are handled; any other value closes the dialog
                // without loading anything.
                switch (theSelectTextFileTypesForm._TxtFileType)
                {
                    case 0:
                        getTXTFromType_0();
                        break;
                    case 1:
                        getTXTFromType_1();
                        break;
                }
            }
        }

        private void barButtonItem_RestoreFromExcellFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = this.gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (view.SortedColumns.Count > 0)
                return;

            if (view.GroupedColumns.Count > 0)
                return;

            // Unlike the text-file path, the filters and find text are also cleared before import,
            // so every loaded row is visible afterwards.
            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;

            ImportProductFromExcelForm theImportProductFromExcelForm = new ImportProductFromExcelForm("F");
            if (theImportProductFromExcelForm.ShowDialog() == DialogResult.OK)
            {
                var myProductListWithFewAfterLoadExcellFile = theImportProductFromExcelForm._ProductListWithFewAfterLoadExcellFile;


                // The product list behind the grid's ProductId editor is refreshed for the current
                // mode (edit mode passes the invoice id) before the old rows are cleared and the
                // new ones loaded.
                if (NewMode == true)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }
                myJustDelAllRow();
                // RefreshGridByExcellFile is async void, so this handler returns before the grid
                // is filled.
                RefreshGridByExcellFile(myProductListWithFewAfterLoadExcellFile);
            }
        }

        /// <summary>
        /// The database lookups for each Excel row run on a worker thread behind the loading panel.
        /// After the await, execution resumes here, and the grid is bound and selected once the
        /// list is complete.
        /// </summary>
        private async void RefreshGridByExcellFile(List<MODEL.DTO.ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            gridView1.ShowLoadingPanel();
            List<InvoiceQItemGrid_DapperDATA> AllProductList = new List<InvoiceQItemGrid_DapperDATA>();
            await System.Threading.Tasks.Task.Run(() =>
            {
                AllProductList = GetDataFromExcellFile(MyProductListWithFewAfterLoadExcellFile);
            });
            // The invoice's TheInvoiceQItemGridByDapper holds the list itself, while the grid gets
            // an array copy of its rows.
            my_InvoiceDATA.TheInvoiceQItemGridByDapper = AllProductList;
            gridControl1.DataSource = AllProductList.ToArray();
            gridControl1.ForceInitialize();
            gridView1.HideLoadingPanel();
            SelectActiveRowAndColumn();
        }


        /// <summary>
        /// The rows an Excel file gives: each product in its warehouse (or its own default one), in
        /// its base unit, at the file's price, with the consumption account the grid would give it.
        /// </summary>
        private List<InvoiceQItemGrid_DapperDATA> GetDataFromExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            // The Product_AnbarId for the file's AnbarId is looked up. When it is 0, the product's
            // own AnbarId is used and the lookup is repeated. Example: a product the file places
            // in an Anbar it has no record in moves to its default AnbarId.
            List<InvoiceQItemGrid_DapperDATA> MyInvoiceQItemGrid_DapperDATA = new List<InvoiceQItemGrid_DapperDATA>();
            for (int i = 0; i < MyProductListWithFewAfterLoadExcellFile.Count; i++)
            {
                InvoiceQItemGrid_DapperDATA MyInvoiceQItemGridDATA = new InvoiceQItemGrid_DapperDATA();
                MyInvoiceQItemGridDATA.AnbarId = MyProductListWithFewAfterLoadExcellFile[i].AnbarId;
                MyInvoiceQItemGridDATA.ProductId = MyProductListWithFewAfterLoadExcellFile[i].ProductId;
                MyInvoiceQItemGridDATA.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(MyInvoiceQItemGridDATA.AnbarId, MyInvoiceQItemGridDATA.ProductId);
                ProductData MyProductData = m_ProductDA.GetByIdByDapper(MyInvoiceQItemGridDATA.ProductId);
                if (MyInvoiceQItemGridDATA.Product_AnbarId == 0)
                {
                    MyInvoiceQItemGridDATA.AnbarId = MyProductData.AnbarId;
                    MyInvoiceQItemGridDATA.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(MyInvoiceQItemGridDATA.AnbarId, MyInvoiceQItemGridDATA.ProductId);
                }
                // The row uses the base unit with FewInUOM 1 and Arz and Tool both 1. This makes
                // Few × Tool × Arz × Price equal Few × Price, so the save's recomputation matches
                // TotalPrice. Example: Few 2.5 at Price 1000 gives TotalPrice 2500.
                MyInvoiceQItemGridDATA.BaseUOMId = MyProductData.UOMId;
                MyInvoiceQItemGridDATA.UOMId = MyProductData.UOMId;
                MyInvoiceQItemGridDATA.ProductMainGroupName = MyProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                MyInvoiceQItemGridDATA.ProductSubGroupName = MyProductData.theProductSubGroup.ProductSubGroupName;
                MyInvoiceQItemGridDATA.ProductCode = MyProductData.ProductCode;
                MyInvoiceQItemGridDATA.ProductFanniCode = MyProductData.ProductFanniCode;
                MyInvoiceQItemGridDATA.ProductName = MyProductData.ProductName;
                MyInvoiceQItemGridDATA.Few = MyProductListWithFewAfterLoadExcellFile[i].Few;
                MyInvoiceQItemGridDATA.FewInUOM = decimal.One;
                MyInvoiceQItemGridDATA.BaseUOMName = MyProductData.theUOM.UOMName;
                // The price comes from the file's SalePrice, while PurchasePrice and
                // AvePurchasePrice come from the product.
                MyInvoiceQItemGridDATA.Price = MyProductListWithFewAfterLoadExcellFile[i].SalePrice;
                MyInvoiceQItemGridDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", MyInvoiceQItemGridDATA.Few * MyInvoiceQItemGridDATA.Price));
                MyInvoiceQItemGridDATA.Description = "";
                MyInvoiceQItemGridDATA.Arz = decimal.One;
                MyInvoiceQItemGridDATA.Tool = decimal.One;
                // ProductArea is set equal to Few, which is consistent with Arz and Tool both
                // being 1.
                MyInvoiceQItemGridDATA.ProductArea = MyInvoiceQItemGridDATA.Few;
                MyInvoiceQItemGridDATA.PurchasePrice = MyProductData.PurchasePrice;
                MyInvoiceQItemGridDATA.AvePurchasePrice = MyProductData.AvePurchasePrice;
                MyInvoiceQItemGridDATA.ProductSerial = "";
                // as a row the grid fills: the product's own consumption account (6010006 when it
                // has none), or the form's account when its box is checked
                if (checkEdit_SarfaslZayeatMasrafi.Checked == false)
                {
                    if (MyProductData.SarfaslIdForMasrafi == 0)
                    {
                        MyInvoiceQItemGridDATA.SarfaslIdForMasrafi = m_SarfaslDA.GetSarfaslByCode("6010006").SarfaslId;
                    }
                    else
                    {
                        MyInvoiceQItemGridDATA.SarfaslIdForMasrafi = MyProductData.SarfaslIdForMasrafi;
                    }
                }
                else if (lookUpEdit_Sarfasl.EditValue != null)
                {
                    MyInvoiceQItemGridDATA.SarfaslIdForMasrafi = Convert.ToInt32(lookUpEdit_Sarfasl.EditValue);
                }
                // The three producer fields are copied from the product, so a later save passes
                // them through unchanged.
                MyInvoiceQItemGridDATA.PhiTolidKonandeh = MyProductData.PhiTolidKonandeh;
                MyInvoiceQItemGridDATA.TolidKonandehSoodPercent = MyProductData.TolidKonandehSoodPercent;
                MyInvoiceQItemGridDATA.KhordehForoshiSoodPercent = MyProductData.KhordehForoshiSoodPercent;
                MyInvoiceQItemGrid_DapperDATA.Add(MyInvoiceQItemGridDATA);
            }
            return MyInvoiceQItemGrid_DapperDATA;
        }
    }
}
