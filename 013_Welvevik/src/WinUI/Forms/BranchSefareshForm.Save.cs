/*
 * Checks and saves a branch order built from the rows of gridView1, and keeps each row's money
 * columns up to date while quantity or discount percent is edited. Cell edits go from the
 * repository text editors into CallFewChanged or CallDiscountPercentChanged. These recompute the
 * bound row object and write each changed field back with SetRowCellValue. The confirm button
 * checks dates, totals and per-row rules, copies every grid row into a BranchSefareshItemDATA,
 * then inserts or updates through m_BranchSefareshDA. my_BranchSefareshDATA is the order state
 * shared by all these methods: its items and sums are rebuilt on each save, and it is replaced by
 * a new object after a successful insert. _Error is cleared when a save starts and set on every
 * path that refuses or reports a failure.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSefareshForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Confirm handler. Each check below shows its own message and returns before anything is
        /// written, so a refused save leaves my_BranchSefareshDATA's item list as it was from the
        /// last attempt. Only after every check passes is the order inserted (new mode) or updated
        /// (edit mode).
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

            _Error = false;
            // Filters and find text are cleared first so that DataRowCount and GetRow(r) cover
            // every bound row, not only the rows visible under a filter. Otherwise filtered-out
            // rows would be left out of the saved order.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            if (gridView1.DataRowCount == 0)
            {
                _Error = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی ، سطری در فاکتور ثبت نشده است");
                return;
            }
            // The Shamsi text of the date editor is converted to a Gregorian DateTime here. The
            // date checks and the saved order both use this value.
            my_BranchSefareshDATA.BranchSefareshDate = m_CommonDA.ShamsiToMiladi(dateEdit_BranchSefareshDate.Text);
            bool fa = false;
            // Dates earlier than the date returned by DateOfFirstDaemiSanad are refused, because
            // documents after that point are final. The fa flag is only passed by reference here
            // and is not read afterwards.
            if (my_BranchSefareshDATA.BranchSefareshDate < m_SanadDA.DateOfFirstDaemiSanad(ref fa))
            {
                _Error = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }
            // pn is the number of days the order date lies after today. For example, a date three
            // days ahead gives pn = 3, and with DayAfterNowSabteSanad = 2 the save is refused. A
            // past date gives a negative pn and never fails this check.
            int pn = (my_BranchSefareshDATA.BranchSefareshDate - DateTime.Now.Date).Days;
            int mx = HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad;
            if (pn > mx)
            {
                // A limit of zero means only today is allowed, so a shorter message without the
                // day count is shown.
                if (mx == 0)
                {
                    _Error = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                     "شما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" +
                                     "شما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                else
                {
                    _Error = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                              "شما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" +
                                              "شما حداکثر " + mx + " روز بعد از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            // nm is the same distance measured backwards. A date five days ago gives nm = 5, which
            // fails when DayBeforeNowSabteSanad is below 5.
            int nm = (DateTime.Now.Date - my_BranchSefareshDATA.BranchSefareshDate).Days;
            int mn = HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad;
            if (nm > mn)
            {
                if (mn == 0)
                {
                    _Error = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                    "شما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" +
                                    "شما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                else
                {
                    _Error = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                               "شما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" +
                                               "شما حداکثر " + mn + " روز قبل از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            // The grand total of TotalPrice across all bound rows must not be negative. Individual
            // negative rows are caught again inside the loop below.
            if ((gridControl1.DataSource as IEnumerable<BranchSefareshItemGrid_DapperDATA>).ToList().Sum(item => item.TotalPrice) < 0)
            {
                _Error = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید ", "",
                                              MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            my_BranchSefareshDATA.BranchSerial = SplashForm._Serial;

            my_BranchSefareshDATA.BranchSefareshNumber = Convert.ToInt32(textEdit_BranchSefareshNumber.EditValue);

            // The time stamp is set only for a new order, so an edit keeps the time of the
            // original insert.
            if (NewMode) my_BranchSefareshDATA.BranchSefareshTime = m_CommonDA.CurrentTimeLong();

            my_BranchSefareshDATA.Description = Convert.ToString(textEdit_Description.EditValue);

            // When _Kit contains "MainServer" (IndexOf above zero), the order is marked for
            // branches, and the description becomes required because it is used as the plan name
            // at the branch.
            if (SplashForm._Kit.IndexOf("MainServer", StringComparison.Ordinal) > 0)
            {
                my_BranchSefareshDATA.ForBranches = true;
                if (my_BranchSefareshDATA.Description.Trim() == "")
                {
                    _Error = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                                  "نام طرح سفارش نمی تواند خالی باشد\n\n" +
                                                  "نکته : توضیحات انتهایی سفارش ، بعنوان نام طرح در شعبه در نظر گرفته می شود .");
                    return;
                }
            }

            // The four order sums are zeroed because the loop below adds to them. Without this, a
            // second save attempt would add on top of the earlier totals.
            my_BranchSefareshDATA.SumMaliat = 0;
            my_BranchSefareshDATA.SumAvarez = 0;
            my_BranchSefareshDATA.TotalVazn = 0;
            my_BranchSefareshDATA.SumFewBox = 0;

            // The item list is emptied before it is rebuilt from the grid, so repeated confirm
            // clicks do not duplicate items.
            my_BranchSefareshDATA.TheBranchSefareshItemsFromMarkaz.Clear();
            gridView1.ClearColumnsFilter();
            for (int r = 0; r < gridView1.DataRowCount; r++)
            {
                BranchSefareshItemDATA my_BranchSefareshItemDATA =
                    new BranchSefareshItemDATA();
                BranchSefareshItemGrid_DapperDATA my_BranchSefareshItemGrid_DapperDATA =
                    gridView1.GetRow(r) as BranchSefareshItemGrid_DapperDATA;

                // Each row is checked in order and the first failing row stops the save. The
                // message numbers rows from 1 (r + 1).
                if (my_BranchSefareshItemGrid_DapperDATA.TotalPrice < 0 || my_BranchSefareshItemGrid_DapperDATA.Price < 0)
                {
                    _Error = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "مبلغ در ردیف " + (r + 1) + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Both values are rounded to whole numbers through N0 formatting before they are
                // compared. For example, Few 2.5 and Price 1000 give 2500, which must match a
                // SubTotalPrice that also rounds to 2500. Any other value refuses the row.
                decimal mS = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.Few * my_BranchSefareshItemGrid_DapperDATA.Price));
                decimal mT = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.SubTotalPrice));
                if (mS != mT)
                {
                    _Error = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "مبلغ جمع ناخالص در ردیف " + (r + 1) + " با حاصل ضرب تعداد در قیمت برابر نشده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A zero or negative quantity is refused. This check comes after the price checks,
                // so a row with both problems reports the price first.
                if (my_BranchSefareshItemGrid_DapperDATA.Few <= 0)
                {
                    _Error = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "تعداد در ردیف " + (r + 1) + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                
                // The product-in-warehouse record supplies TheAnbar and TheProduct for the item,
                // and the product name for the messages of the server-kit checks.
                Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_BranchSefareshItemGrid_DapperDATA.AnbarId, my_BranchSefareshItemGrid_DapperDATA.ProductId);

                // For kits that contain "MainServer" or "SubServer", each row must come from
                // warehouse 1 and must have a non-blank product code.
                if (SplashForm._Kit.IndexOf("MainServer", StringComparison.OrdinalIgnoreCase) > 0 ||
                    SplashForm._Kit.IndexOf("SubServer", StringComparison.OrdinalIgnoreCase) > 0)
                {
                    if (my_BranchSefareshItemGrid_DapperDATA.AnbarId != 1)
                    {
                        _Error = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "کالای وارد شده در ردیف " + (r + 1) + " از انبار مرکزی انتخاب نشده است ، لطفا اصلاح فرمایید\nنام کالا = " + my_Product_AnbarDATA.TheProduct.ProductName, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    if (my_BranchSefareshItemGrid_DapperDATA.ProductCode.Trim() == "")
                    {
                        _Error = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "کالای وارد شده در ردیف " + (r + 1) + " فاقد کد کالا است ، لطفا اصلاح فرمایید\nنام کالا = " + my_Product_AnbarDATA.TheProduct.ProductName + "\nکالاهای فاقد کد در شعبات تعریف نمی شوند .", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                
                my_BranchSefareshItemDATA.AnbarId = my_BranchSefareshItemGrid_DapperDATA.AnbarId;
                my_BranchSefareshItemDATA.TheAnbar = my_Product_AnbarDATA.TheAnbar;
                my_BranchSefareshItemDATA.ProductId = my_BranchSefareshItemGrid_DapperDATA.ProductId;
                my_BranchSefareshItemDATA.TheProduct = my_Product_AnbarDATA.TheProduct;
                my_BranchSefareshItemDATA.ProductCode = my_BranchSefareshItemGrid_DapperDATA.ProductCode;
                my_BranchSefareshItemDATA.BaseUOMId = my_BranchSefareshItemGrid_DapperDATA.BaseUOMId;
                my_BranchSefareshItemDATA.UOMId = my_BranchSefareshItemGrid_DapperDATA.UOMId;
                // The unit of measure is fetched per row, so an order with n rows makes n of these
                // lookups plus n product-in-warehouse lookups.
                my_BranchSefareshItemDATA.TheUOM = m_UOMDA.GetByIdByDapper(my_BranchSefareshItemGrid_DapperDATA.UOMId);
                my_BranchSefareshItemDATA.FewInUOM = my_BranchSefareshItemGrid_DapperDATA.FewInUOM;
                my_BranchSefareshItemDATA.Few = my_BranchSefareshItemGrid_DapperDATA.Few;
                
                my_BranchSefareshItemDATA.Vazn = my_BranchSefareshItemGrid_DapperDATA.Vazn;
                // TotalVazn is the plain sum of the rows' Vazn values as they stand in the grid.
                // It is not recomputed here.
                my_BranchSefareshDATA.TotalVazn += my_BranchSefareshItemGrid_DapperDATA.Vazn;
                
                
                
                my_BranchSefareshItemDATA.FewBox = my_BranchSefareshItemGrid_DapperDATA.FewBox;
                // With a "FewBox" kit, box checking not switched off, and a product whose
                // WeightUnit is 1, the box count is replaced by the quantity cast to int. This
                // truncates, so Few 3.7 gives FewBox 3.
                if (SplashForm._Kit.IndexOf("FewBox",StringComparison.OrdinalIgnoreCase) > 0 && NoCheckingTarazoeiOfFewBox == false && my_Product_AnbarDATA.TheProduct.WeightUnit == 1)
                {
                    my_BranchSefareshItemDATA.FewBox = (int)my_BranchSefareshItemDATA.Few;
                }
                // SumFewBox adds the stored item's FewBox, including a value that may have been
                // replaced just above.
                my_BranchSefareshDATA.SumFewBox += my_BranchSefareshItemDATA.FewBox;

                
                // Tax (Maliat) and levy (Avarez) are rounded to whole numbers before they are
                // stored and added to the order sums. This keeps SumMaliat and SumAvarez equal to
                // the sum of the stored item values.
                my_BranchSefareshItemDATA.Maliat = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.Maliat));
                my_BranchSefareshItemDATA.Avarez = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.Avarez));
                my_BranchSefareshDATA.SumMaliat += my_BranchSefareshItemDATA.Maliat;
                my_BranchSefareshDATA.SumAvarez += my_BranchSefareshItemDATA.Avarez;


                my_BranchSefareshItemDATA.Price = my_BranchSefareshItemGrid_DapperDATA.Price;
                // SubTotalPrice, DiscountValue and TotalPrice are rounded to whole numbers in the
                // same way as the per-row values in the grid.
                my_BranchSefareshItemDATA.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.SubTotalPrice));
                my_BranchSefareshItemDATA.DiscountPercent = my_BranchSefareshItemGrid_DapperDATA.DiscountPercent;
                my_BranchSefareshItemDATA.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.DiscountValue));
                my_BranchSefareshItemDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.TotalPrice));
                // The stored item total excludes tax and levy, although the grid total includes
                // them. For example, a grid total of 110000 with Maliat 9000 and Avarez 1000 is
                // saved as 100000.
                my_BranchSefareshItemDATA.TotalPrice = my_BranchSefareshItemDATA.TotalPrice - my_BranchSefareshItemDATA.Maliat - my_BranchSefareshItemDATA.Avarez;
                my_BranchSefareshItemDATA.Description = my_BranchSefareshItemGrid_DapperDATA.Description;
                // The grid's RealExist value is stored on the item as RealExistInBranch.
                my_BranchSefareshItemDATA.RealExistInBranch = my_BranchSefareshItemGrid_DapperDATA.RealExist;
                my_BranchSefareshDATA.TheBranchSefareshItemsFromMarkaz.Add(my_BranchSefareshItemDATA);
              
            }



            // mResult starts as the current id, but only the new-mode branch uses it, replacing it
            // with Insert's result.
            int mResult = my_BranchSefareshDATA.BranchSefareshId;
            if (NewMode)
            {
                // Insert's return value is treated as the new id when it is above zero. A zero or
                // negative result skips every after-save step and shows no message.
                mResult = m_BranchSefareshDA.Insert(my_BranchSefareshDATA);
                if (mResult > 0)
                {
                    // The id is copied onto the order before the result dialog and printing, so
                    // both can see the saved order's id.
                    my_BranchSefareshDATA.BranchSefareshId = mResult;
                    BranchSefareshResultForm mMyForm = new BranchSefareshResultForm(my_BranchSefareshDATA);
                    mMyForm.ShowDialog();
                    if (checkEdit_PrintInvoice.Checked == true)
                    {
                        PrintMyBranchSefaresh(my_BranchSefareshDATA);
                    }
                    try
                    {
                        // The per-machine setting is keyed by the lowercased host name. When
                        // DellInvoiceRows is false the grid is emptied for the next order, and
                        // when it is true the rows stay for reuse. A failure here is shown and
                        // sets _Error, but the reset below still runs.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows") == false)
                            myJustDelAllRow();
                    }
                    catch (Exception ex)
                    {
                        _Error = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                    // A new, empty order object replaces the saved one, carrying over only
                    // UserNameOfBranch. The description is cleared, and the order number field is
                    // refilled from MaxBranchSefareshNumber for the next entry.
                    string mUserNameOfBranch;
                    mUserNameOfBranch = my_BranchSefareshDATA.UserNameOfBranch;
                    my_BranchSefareshDATA = new BranchSefareshDATA();
                    my_BranchSefareshDATA.UserNameOfBranch = mUserNameOfBranch;
                    textEdit_Description.EditValue = "";
                    textEdit_BranchSefareshNumber.EditValue = m_BranchSefareshDA.MaxBranchSefareshNumber();
                }
            }
            else
            {
                int mRowAffect = 0;
                // In edit mode, a nonzero mRowAffect returned from Update is treated as the order
                // having been changed by another user, and that message is shown.
                m_BranchSefareshDA.Update(my_BranchSefareshDATA, out mRowAffect);
                if (mRowAffect != 0)
                {
                    _Error = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "سفارش مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سفارش ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                // Printing and closing happen after the update whether or not that message was
                // shown.
                if (checkEdit_PrintInvoice.Checked == true)
                {
                    PrintMyBranchSefaresh(my_BranchSefareshDATA);
                }
                this.Close();
            }
        }

        /// <summary>
        /// Empties the grid by giving the order a new empty item list and binding the grid to an
        /// array copy of it. After this call the grid's DataSource and
        /// TheBranchSefareshItemGrid_Dapper are separate objects.
        /// </summary>
        private void myJustDelAllRow()
        {
            my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper = new List<BranchSefareshItemGrid_DapperDATA>();
            this.gridControl1.DataSource = my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper.ToArray();
            gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Recalculates one row after its quantity changes, in this order: subtotal, discount,
        /// amount before tax, tax and levy, total, gift description, and weight. Each step is
        /// rounded to a whole number and written back into the cell. The steps build on each other,
        /// so later values always use the freshly rounded earlier ones.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {

            decimal mFew = myvalue;
            // The limit is only checked when the MaxFewInvoiceCheck setting is on. With the check
            // off, any quantity goes through.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") == true && mFew > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
            {
                // When the quantity is over the MaxFewInvoice limit, the question is asked once.
                // Answering No refuses the quantity and leaves the row as it was.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                                      " تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\n" +
                                                      "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                    return;
            }
            // If the handle does not resolve to a bound row, for example on the new-item row,
            // nothing is changed.
            BranchSefareshItemGrid_DapperDATA my_BranchSefareshItemGrid_DapperDATA = gridView1.GetRow(rowHandle) as BranchSefareshItemGrid_DapperDATA;
            if (my_BranchSefareshItemGrid_DapperDATA == null) return;


            my_BranchSefareshItemGrid_DapperDATA.Few = mFew;
            gridView1.SetRowCellValue(rowHandle, "Few", my_BranchSefareshItemGrid_DapperDATA.Few);

            // Example: Few 3 and Price 20000 give SubTotalPrice 60000.
            my_BranchSefareshItemGrid_DapperDATA.SubTotalPrice = my_BranchSefareshItemGrid_DapperDATA.Few * my_BranchSefareshItemGrid_DapperDATA.Price;
            my_BranchSefareshItemGrid_DapperDATA.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.SubTotalPrice));
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", my_BranchSefareshItemGrid_DapperDATA.SubTotalPrice);

            // If the product cannot be found, the method returns after the message. Few and
            // SubTotalPrice are already updated at that point, but discount, tax and total are
            // not.
            ProductInRowInvoiceFDATA mProductInRowInvoiceFDATA =
                m_ProductDA.GetProductInRowInvoiceF(my_BranchSefareshItemGrid_DapperDATA.ProductId);
            if (mProductInRowInvoiceFDATA == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // The discount is recomputed only when a percent is set. With DiscountPercent 0 the
            // earlier DiscountValue is kept, only rounded again.
            if (my_BranchSefareshItemGrid_DapperDATA.DiscountPercent > 0)
            {
                if (my_BranchSefareshItemGrid_DapperDATA.UOMId == my_BranchSefareshItemGrid_DapperDATA.BaseUOMId)
                {
                    // When the row uses the base unit and the product forces a discount by value,
                    // the discount is a fixed amount per unit times the quantity. For example, 3
                    // units at 500 gives 1500. Otherwise it is a percent of the subtotal.
                    if (mProductInRowInvoiceFDATA.ForceDiscountByValue)
                    {
                        my_BranchSefareshItemGrid_DapperDATA.DiscountValue = mFew * mProductInRowInvoiceFDATA.DiscountValue;
                    }

                    else
                    {
                        // Example: a subtotal of 60000 at 10 percent gives a discount of 6000.
                        my_BranchSefareshItemGrid_DapperDATA.DiscountValue = my_BranchSefareshItemGrid_DapperDATA.SubTotalPrice * my_BranchSefareshItemGrid_DapperDATA.DiscountPercent / 100;
                    }
                }

                else
                {
                    my_BranchSefareshItemGrid_DapperDATA.DiscountValue = my_BranchSefareshItemGrid_DapperDATA.SubTotalPrice * my_BranchSefareshItemGrid_DapperDATA.DiscountPercent / 100;
                }
            }
            my_BranchSefareshItemGrid_DapperDATA.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", my_BranchSefareshItemGrid_DapperDATA.DiscountValue);

            // The amount before tax is the subtotal minus the discount. Continuing the example,
            // 60000 − 6000 = 54000.
            my_BranchSefareshItemGrid_DapperDATA.TotalBeforMaliatAvarez = my_BranchSefareshItemGrid_DapperDATA.SubTotalPrice - my_BranchSefareshItemGrid_DapperDATA.DiscountValue;
            my_BranchSefareshItemGrid_DapperDATA.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", my_BranchSefareshItemGrid_DapperDATA.TotalBeforMaliatAvarez);

            my_BranchSefareshItemGrid_DapperDATA.Maliat = 0;
            my_BranchSefareshItemGrid_DapperDATA.Avarez = 0;
            // Tax and levy are reset to zero first, so they stay zero for products without
            // Include_MaliatAvarez. Otherwise they are percentages of the amount before tax: for
            // example, 9 and 3 percent of 54000 give 4860 and 1620.
            if (mProductInRowInvoiceFDATA.Include_MaliatAvarez)
            {
                my_BranchSefareshItemGrid_DapperDATA.Maliat = mProductInRowInvoiceFDATA.Maliat * my_BranchSefareshItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100;
                my_BranchSefareshItemGrid_DapperDATA.Avarez = mProductInRowInvoiceFDATA.Avarez * my_BranchSefareshItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100;
            }
            my_BranchSefareshItemGrid_DapperDATA.Maliat = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.Maliat));
            gridView1.SetRowCellValue(rowHandle, "Maliat", my_BranchSefareshItemGrid_DapperDATA.Maliat);
            my_BranchSefareshItemGrid_DapperDATA.Avarez = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.Avarez));
            gridView1.SetRowCellValue(rowHandle, "Avarez", my_BranchSefareshItemGrid_DapperDATA.Avarez);

            // The total adds tax and levy back on top. In the example, 54000 + 4860 + 1620 =
            // 60480. The save handler later subtracts them again for the stored item.
            my_BranchSefareshItemGrid_DapperDATA.TotalPrice = my_BranchSefareshItemGrid_DapperDATA.TotalBeforMaliatAvarez + my_BranchSefareshItemGrid_DapperDATA.Maliat + my_BranchSefareshItemGrid_DapperDATA.Avarez;
            my_BranchSefareshItemGrid_DapperDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", my_BranchSefareshItemGrid_DapperDATA.TotalPrice);

            // A zero price marks the row as a gift by setting its description to _EshantionText.
            // When a priced row still contains that text, the whole description is cleared,
            // including any other text in it.
            if (my_BranchSefareshItemGrid_DapperDATA.Price == 0)
                my_BranchSefareshItemGrid_DapperDATA.Description = _EshantionText;

            else if (my_BranchSefareshItemGrid_DapperDATA.Description.IndexOf(_EshantionText) >= 0)
            {
                my_BranchSefareshItemGrid_DapperDATA.Description = "";
            }

            gridView1.SetRowCellValue(rowHandle, "Description", my_BranchSefareshItemGrid_DapperDATA.Description);

            
            // Weight is filled in only when _Kit contains "Vazn" after its first character. It is
            // the quantity, times FewInUOM, times the product's unit weight, rounded.
            if (SplashForm._Kit.IndexOf("Vazn") > 0)
            {
                my_BranchSefareshItemGrid_DapperDATA.Vazn = mFew * my_BranchSefareshItemGrid_DapperDATA.FewInUOM * mProductInRowInvoiceFDATA.Vazn;
                my_BranchSefareshItemGrid_DapperDATA.Vazn = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.Vazn));
                gridView1.SetRowCellValue(rowHandle, "Vazn", my_BranchSefareshItemGrid_DapperDATA.Vazn);
            }


        }

        /// <summary>
        /// Runs on each change of the quantity cell editor, so it fires while the user is still
        /// typing.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {

            TextEdit mTextEdit_Few = sender as TextEdit;
            if (mTextEdit_Few == null) return;
            // Empty text and text ending in "." are skipped so a half-typed number such as "2."
            // does not trigger a recalculation before the user finishes "2.5".
            if (Convert.ToString(mTextEdit_Few.EditValue) == "") return;
            if (Convert.ToString(mTextEdit_Few.EditValue).EndsWith(".")) return;

            // The focused row is taken as the row being edited, because the event carries only the
            // editor and not a row handle.
            int rowHandle = gridView1.FocusedRowHandle;
            decimal mValue;
            // Text that does not parse as a decimal is ignored, and the row keeps its previous
            // values.
            if (!decimal.TryParse(Convert.ToString(mTextEdit_Few.EditValue), out mValue)) return;
            CallFewChanged(rowHandle, mValue);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(rowHandle) is BranchSefareshItemGrid_DapperDATA _row && _row.Few != mValue)
                mTextEdit_Few.EditValue = _row.Few;

        }

        /// <summary>
        /// Recalculates one row after its discount percent changes. It follows the same discount,
        /// pre-tax, tax, levy and total steps as CallFewChanged, but the discount is always a
        /// percentage of the current subtotal, with no fixed-value branch.
        /// </summary>
        private void CallDiscountPercentChanged(int rowHandle, decimal myvalue)
        {
            BranchSefareshItemGrid_DapperDATA my_BranchSefareshItemGrid_DapperDATA = gridView1.GetRow(rowHandle) as BranchSefareshItemGrid_DapperDATA;
            if (my_BranchSefareshItemGrid_DapperDATA == null) return;

            // The product is looked up before anything changes, so a missing product leaves the
            // row untouched.
            ProductInRowInvoiceFDATA mProductInRowInvoiceFDATA =
                m_ProductDA.GetProductInRowInvoiceF(my_BranchSefareshItemGrid_DapperDATA.ProductId);
            if (mProductInRowInvoiceFDATA == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            my_BranchSefareshItemGrid_DapperDATA.DiscountPercent = myvalue;

            // Percents above 100 are capped at 100 and written back to the cell, so the discount
            // can never exceed the subtotal.
            if (my_BranchSefareshItemGrid_DapperDATA.DiscountPercent > 100)
            {
                my_BranchSefareshItemGrid_DapperDATA.DiscountPercent = 100;
                gridView1.SetRowCellValue(rowHandle, "DiscountPercent", my_BranchSefareshItemGrid_DapperDATA.DiscountPercent);
            }

            // Example: a subtotal of 60000 with DiscountPercent 15 gives 9000, and then 51000
            // before tax.
            my_BranchSefareshItemGrid_DapperDATA.DiscountValue = my_BranchSefareshItemGrid_DapperDATA.SubTotalPrice * my_BranchSefareshItemGrid_DapperDATA.DiscountPercent / 100;
            my_BranchSefareshItemGrid_DapperDATA.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", my_BranchSefareshItemGrid_DapperDATA.DiscountValue);

            my_BranchSefareshItemGrid_DapperDATA.TotalBeforMaliatAvarez = my_BranchSefareshItemGrid_DapperDATA.SubTotalPrice - my_BranchSefareshItemGrid_DapperDATA.DiscountValue;
            my_BranchSefareshItemGrid_DapperDATA.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", my_BranchSefareshItemGrid_DapperDATA.TotalBeforMaliatAvarez);

            my_BranchSefareshItemGrid_DapperDATA.Maliat = 0;
            my_BranchSefareshItemGrid_DapperDATA.Avarez = 0;
            if (mProductInRowInvoiceFDATA.Include_MaliatAvarez)
            {
                my_BranchSefareshItemGrid_DapperDATA.Maliat = mProductInRowInvoiceFDATA.Maliat * my_BranchSefareshItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100;
                my_BranchSefareshItemGrid_DapperDATA.Avarez = mProductInRowInvoiceFDATA.Avarez * my_BranchSefareshItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100;
            }

            my_BranchSefareshItemGrid_DapperDATA.Maliat = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.Maliat));
            gridView1.SetRowCellValue(rowHandle, "Maliat", my_BranchSefareshItemGrid_DapperDATA.Maliat);
            my_BranchSefareshItemGrid_DapperDATA.Avarez = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.Avarez));
            gridView1.SetRowCellValue(rowHandle, "Avarez", my_BranchSefareshItemGrid_DapperDATA.Avarez);
            my_BranchSefareshItemGrid_DapperDATA.TotalPrice = my_BranchSefareshItemGrid_DapperDATA.TotalBeforMaliatAvarez + my_BranchSefareshItemGrid_DapperDATA.Maliat + my_BranchSefareshItemGrid_DapperDATA.Avarez;
            my_BranchSefareshItemGrid_DapperDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", my_BranchSefareshItemGrid_DapperDATA.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", my_BranchSefareshItemGrid_DapperDATA.TotalPrice);
        }


        /// <summary>
        /// Opens the attachment dialog on the current order's attachment collection.
        /// </summary>
        private void simpleButton_Attachment_Click(object sender, EventArgs e)
        {
            BranchSefareshAttachmentForm my_BranchSefareshAttachmentForm = new BranchSefareshAttachmentForm(my_BranchSefareshDATA.TheBranchSefareshAttachment);
            my_BranchSefareshAttachmentForm.ShowDialog();
        }

        /// <summary>
        /// Discount percent cell editor handler. It uses the same empty, trailing-dot and parse
        /// guards as the quantity handler, then recalculates the focused row.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit mTextEdit_DiscountPercent = sender as TextEdit;
            if (mTextEdit_DiscountPercent == null) return;
            if (Convert.ToString(mTextEdit_DiscountPercent.EditValue) == "") return;
            if (Convert.ToString(mTextEdit_DiscountPercent.EditValue).EndsWith(".")) return;

            int rowHandle = gridView1.FocusedRowHandle;
            decimal mValue;
            if (!decimal.TryParse(Convert.ToString(mTextEdit_DiscountPercent.EditValue), out mValue)) return;
            CallDiscountPercentChanged(rowHandle, mValue);
        }

        /// <summary>
        /// Shows earlier sale prices of the focused row's product. It only acts on a real data row,
        /// not an invalid handle or the auto-filter row.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                object mcell_AnbarId = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["AnbarId"]);
                object mcell_ProductId = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["ProductId"]);
                // Both cells must hold values. A row without a product shows nothing.
                if (mcell_AnbarId != null && mcell_ProductId != null)
                {
                    int mAnbarId = Convert.ToInt32(mcell_AnbarId);
                    int mProductId = Convert.ToInt32(mcell_ProductId);
                    ProductData myProductData = m_ProductDA.GetByIdByDapper(mProductId);
                    if (myProductData != null)
                    {
                        // The filter restricts the price history to invoice items of this product
                        // on invoices of type F or R. The product id is an int, so only digits
                        // enter the text.
                        string mWhereExtra = " Where (dbo.InvoiceItem.ProductId = " + mProductId +
                                              ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                        LastProductPrice_PreviewResultForm mMyForm = new LastProductPrice_PreviewResultForm("فروش", myProductData.ProductName, mWhereExtra);
                        mMyForm.ShowDialog();
                    }
                    else DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }

        private void barButtonItem_DelOneRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelOneRow();
        }

        private void barButtonItem_DelAllRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelAllRow();
        }
        
        /// <summary>
        /// Removes the focused row by copying the bound rows into a new list, removing at the row
        /// handle, and rebinding both the order and the grid to that list.
        /// </summary>
        private void myDelOneRow()
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                // The per-machine QuestionBeforDel setting decides whether a Yes/No confirmation
                // is asked first. Without it, the row is removed straight away.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel") == true)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        List<BranchSefareshItemGrid_DapperDATA> mTempDataSource =
                           (gridControl1.DataSource as IEnumerable<BranchSefareshItemGrid_DapperDATA>).ToList();
                        // The row handle is used directly as the index into the copied list.
                        mTempDataSource.RemoveAt(rowHandle);
                        my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper = mTempDataSource;
                        this.gridControl1.DataSource = mTempDataSource;
                        gridControl1.ForceInitialize();
                        // Focus is set back to the same handle, which after the removal points to
                        // the row that followed the deleted one.
                        gridView1.FocusedRowHandle = rowHandle;
                        gridView1.SelectRow(rowHandle);

                    }
                }
                else
                {
                    List<BranchSefareshItemGrid_DapperDATA> mTempDataSource =
                        (gridControl1.DataSource as IEnumerable<BranchSefareshItemGrid_DapperDATA>).ToList();
                    mTempDataSource.RemoveAt(rowHandle);
                    my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper = mTempDataSource;
                    this.gridControl1.DataSource = mTempDataSource;
                    gridControl1.ForceInitialize();
                    gridView1.FocusedRowHandle = rowHandle;
                    gridView1.SelectRow(rowHandle);
                }

            }
        }

    }
}
