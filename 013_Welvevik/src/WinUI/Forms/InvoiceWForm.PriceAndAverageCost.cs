/*
 * Handles row pricing and average purchase cost for the invoice grid, along with price-history
 * lookups, row deletion and the Peik controls. When a price is typed into the grid's price editor,
 * the EditValueChanged handler parses it and calls CallPriceChanged. That method writes Price,
 * SubTotalPrice, DiscountValue, TotalBeforMaliatAvarez, Maliat, Avarez, TotalPrice and Description
 * into the row object and the grid, each value built from the one stored before it.
 * ChangeAveForOneProduct recomputes a product's AvePurchasePrice from warehouse opening stock and
 * invoice history, and the edit-average button runs it behind a wait form. gridView1_ShownEditor
 * fills the open lookup editor's list from the focused row's ProductId, so a product must be
 * chosen before the AnbarId, UOMId or Price lists show anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {
        #region Function
        /// <summary>
        /// Applies a new unit price to the row at rowHandle and recomputes its money columns in a
        /// fixed chain, where each step reads the value the step before it stored. Every computed
        /// amount is rounded to a whole number by formatting it with N0 and parsing it back. If the
        /// price is refused in the open cell, or the row is not an InvoiceWItemGrid_DapperDATA, the
        /// row is left untouched. If the product is not found, Price and SubTotalPrice have already
        /// been written when it returns.
        /// </summary>
        void CallPriceChanged(int rowHandle, decimal myvalue)
        {
            var _MyPrice = myvalue;
            // The max-price check runs only when the MaxPriceInvoiceCheck setting is on, and a
            // price equal to MaxPriceInvoice passes; only a strictly larger price triggers the
            // question.
            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck") == true)
            {
                if (_MyPrice > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                {
                    // The question repeats until Yes for a price the program wrote (the whole
                    // column's change, a unit's price); only a price typed into the open price cell
                    // is refused by No, which leaves the row as it was.
                    while (XtraMessageBox.Show(this, "کاربر گرامی : \n\n قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        // The open price cell goes back to the row's price, so the grid does not
                        // post the refused value.
                        if (gridView1.GetRow(rowHandle) is InvoiceWItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Price")
                        {
                            gridView1.ActiveEditor.EditValue = _oldRow.Price;
                            // Returning here skips the whole recompute, so none of the row's
                            // totals change either.
                            return;
                        }
                    }

                }
            }

            // The row is fetched only after the check, so a refused price never reaches the row
            // object.
            var _InvoiceWItemGrid_DapperDATA = gridView1.GetRow(rowHandle) as InvoiceWItemGrid_DapperDATA;
            if (_InvoiceWItemGrid_DapperDATA == null)
            {
                return;
            }


            //قیمت واحد در تعداد
            _InvoiceWItemGrid_DapperDATA.Price = _MyPrice;
            //همجمع بدون تخفیف و مالیات و عوارض
            _InvoiceWItemGrid_DapperDATA.SubTotalPrice = _InvoiceWItemGrid_DapperDATA.Few * _InvoiceWItemGrid_DapperDATA.Price;
            // Rounding goes through text: {0:N0} formats with group separators and no decimals
            // under the current culture, and Convert.ToDecimal parses it back under the same
            // culture. For example, 1234.6 becomes "1,235" and then 1235.
            _InvoiceWItemGrid_DapperDATA.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", _InvoiceWItemGrid_DapperDATA.SubTotalPrice));
            // Each value is stored on the row object and also pushed into the grid cell with
            // SetRowCellValue, so the row object and the visible cell hold the same number.
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", _InvoiceWItemGrid_DapperDATA.SubTotalPrice);

            // Product data is read from the database on every price change; it supplies
            // ForceDiscountByValue, DiscountValue, Include_MaliatAvarez, Maliat and Avarez for the
            // steps below.
            var _ProductInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(_InvoiceWItemGrid_DapperDATA.ProductId);
            if (_ProductInRowInvoiceFDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            //تخفیف
            if (_InvoiceWItemGrid_DapperDATA.DiscountPercent > 0)
            {
                // With DiscountPercent above zero and the row in its base unit, a
                // ForceDiscountByValue product gets Few times the product's fixed DiscountValue
                // (Few 3 and DiscountValue 500 give 1500). Every other case takes the percent of
                // SubTotalPrice (SubTotalPrice 20000 at 10 percent gives 2000).
                if (_InvoiceWItemGrid_DapperDATA.UOMId == _InvoiceWItemGrid_DapperDATA.BaseUOMId)
                {
                    if (_ProductInRowInvoiceFDATA.ForceDiscountByValue == true)
                    {
                        //تخفیف کالاهایی که مابه تفاوت دارند
                        _InvoiceWItemGrid_DapperDATA.DiscountValue = _InvoiceWItemGrid_DapperDATA.Few * _ProductInRowInvoiceFDATA.DiscountValue;
                    }
                    else
                    {
                        //تخفیف کالاهای عادی یعنی بدون مابه التفاوت
                        _InvoiceWItemGrid_DapperDATA.DiscountValue = _InvoiceWItemGrid_DapperDATA.SubTotalPrice * _InvoiceWItemGrid_DapperDATA.DiscountPercent / 100;
                    }

                }
                else
                {
                    //تخفیف در همه کالاها به جز کالای اصلی
                    _InvoiceWItemGrid_DapperDATA.DiscountValue = _InvoiceWItemGrid_DapperDATA.SubTotalPrice * _InvoiceWItemGrid_DapperDATA.DiscountPercent / 100;

                }


            }
            // When DiscountPercent is zero or below, DiscountValue keeps whatever the row already
            // held and is only rounded, so an earlier discount carries through a price change.
            _InvoiceWItemGrid_DapperDATA.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", _InvoiceWItemGrid_DapperDATA.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", _InvoiceWItemGrid_DapperDATA.DiscountValue);

            //قبل از مالیات و عوارض
            _InvoiceWItemGrid_DapperDATA.TotalBeforMaliatAvarez = _InvoiceWItemGrid_DapperDATA.SubTotalPrice - _InvoiceWItemGrid_DapperDATA.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", _InvoiceWItemGrid_DapperDATA.TotalBeforMaliatAvarez);


            //مالیات و عوارض
            decimal _Maliat;
            _Maliat = 0;
            decimal _Avarez;
            _Avarez = 0;
            // Maliat and Avarez start at zero and stay zero unless both SetAvarezMaliatInFori and
            // the product's Include_MaliatAvarez are true. In that case each is its percent of
            // TotalBeforMaliatAvarez, so 18000 at 9 gives 1620.
            if (SetAvarezMaliatInFori == true)
            {
                if (_ProductInRowInvoiceFDATA.Include_MaliatAvarez == true)
                {
                    _Maliat = _ProductInRowInvoiceFDATA.Maliat * _InvoiceWItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100;
                    _Avarez = _ProductInRowInvoiceFDATA.Avarez * _InvoiceWItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100;
                }
            }

            //مالیات و عوارض
            _InvoiceWItemGrid_DapperDATA.Maliat = _Maliat;
            // Maliat and Avarez are each rounded before they are added, so TotalPrice is a sum of
            // already whole parts.
            _InvoiceWItemGrid_DapperDATA.Maliat = Convert.ToDecimal(String.Format("{0:N0}", _InvoiceWItemGrid_DapperDATA.Maliat));
            _InvoiceWItemGrid_DapperDATA.Avarez = _Avarez;
            _InvoiceWItemGrid_DapperDATA.Avarez = Convert.ToDecimal(String.Format("{0:N0}", _InvoiceWItemGrid_DapperDATA.Avarez));
            //مالیات و عوارض
            gridView1.SetRowCellValue(rowHandle, "Maliat", _InvoiceWItemGrid_DapperDATA.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", _InvoiceWItemGrid_DapperDATA.Avarez);


            //مجموع پس از تخفیف ، مالیات و عوارض
            _InvoiceWItemGrid_DapperDATA.TotalPrice = _InvoiceWItemGrid_DapperDATA.TotalBeforMaliatAvarez + _InvoiceWItemGrid_DapperDATA.Maliat + _InvoiceWItemGrid_DapperDATA.Avarez;
            // Worked through: Few 2, Price 10000 and DiscountPercent 10 on a percent product, with
            // Maliat 9 and Avarez 0, give SubTotalPrice 20000, DiscountValue 2000,
            // TotalBeforMaliatAvarez 18000, Maliat 1620 and TotalPrice 19620.
            _InvoiceWItemGrid_DapperDATA.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", _InvoiceWItemGrid_DapperDATA.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", _InvoiceWItemGrid_DapperDATA.TotalPrice);






            // A zero price makes _EshantionText the row's entire Description. A non-zero price
            // clears Description completely if that text appears anywhere in it, which also drops
            // any other words written beside it.
            if (_InvoiceWItemGrid_DapperDATA.Price == 0)
            {
                _InvoiceWItemGrid_DapperDATA.Description = _EshantionText;
            }
            else
            {
                // Description is read through IndexOf here, so on a row with a non-zero price it
                // must not be null.
                if (_InvoiceWItemGrid_DapperDATA.Description.IndexOf(_EshantionText) >= 0)
                {
                    _InvoiceWItemGrid_DapperDATA.Description = "";
                }
            }

            gridView1.SetRowCellValue(rowHandle, "Description", _InvoiceWItemGrid_DapperDATA.Description);

        }

        /// <summary>
        /// Recomputes AvePurchasePrice for the product in _Mypro as total value over total
        /// quantity, starting from the warehouse row's FirstExist priced at FirstPurchasePrice.
        /// With no Invoice rows, it writes FirstPurchasePrice (or 0 when FirstExist is 0), but only
        /// if both Invoice_Tolid queries are also empty. Otherwise it folds every Invoice row into
        /// the totals before writing the result.
        /// </summary>
        void ChangeAveForOneProduct(ProductData _Mypro)
        {
            // The warehouse row for this AnbarId and ProductId is used without a null test, so it
            // must exist before this is called.
            var _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId);
            var MyExistShop = _Product_AnbarDATA.FirstExist;

            var MyFinallSumPrice = _Mypro.FirstPurchasePrice * MyExistShop;
            #region Alan az forosh hesab mikonim


            // The returned DataSet must hold a table named Invoice whose rows carry ProductId,
            // UOMId, Few, price, DiscountValue and InvoiceType, read by those names below.
            System.Data.DataSet _TotalInvoice_ID = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            if (_TotalInvoice_ID.Tables["Invoice"].Rows.Count == 0)
            {
                // Zero stock is turned into quantity 1 with value 0, so the division below gives
                // an average of 0 instead of throwing DivideByZeroException.
                if (MyExistShop == 0)
                {
                    MyExistShop = 1;
                    MyFinallSumPrice = 0;
                }


                Invoice_TolidDA mInvoice_TolidDA_ = new Invoice_TolidDA();
                System.Data.DataSet _TotalInvoice_T_ = mInvoice_TolidDA_.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                System.Data.DataSet _TotalInvoice_J_ = mInvoice_TolidDA_.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                // If either Invoice_Tolid query returns any row for the product, this path writes
                // no average at all.
                if (_TotalInvoice_T_.Tables["Invoice_Tolid"].Rows.Count == 0 && _TotalInvoice_J_.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, 0 + (MyFinallSumPrice / MyExistShop));
                }

            }
            else
            {
                Pro_UOMDA mPro_UOMDA = new Pro_UOMDA();
                for (int i = 0; i < _TotalInvoice_ID.Tables["Invoice"].Rows.Count; i++)
                {
                    decimal MyPriceSumForKhaleksafi;
                    MyPriceSumForKhaleksafi = 0;
                    decimal MyFewSum;
                    MyFewSum = 0;

                    //در صورتی که واحد اصلی کالا نباشد
                    decimal MyMain_Factor = 1;
                    Pro_UOMDATA _Pro_UOMDATA = mPro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(_TotalInvoice_ID.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(_TotalInvoice_ID.Tables["Invoice"].Rows[i]["UOMId"]));
                    // A Pro_UOMId of zero is taken as the product's main unit with factor 1; any
                    // other unit's line value is divided by its ConvertionFactor.
                    if (_Pro_UOMDATA.Pro_UOMId == 0)//واحد اصلی کالا است
                    {
                        MyMain_Factor = 1;
                    }
                    else
                    {
                        MyMain_Factor = _Pro_UOMDATA.ConvertionFactor;
                    }

                    // By operator precedence, only DiscountValue is divided by Few: Few 4, price
                    // 1000 and DiscountValue 400 give 4 × (1000 − 100) = 3600, and a factor of 12
                    // turns that into 300. A Few of 0 throws DivideByZeroException.
                    MyPriceSumForKhaleksafi = Convert.ToDecimal(_TotalInvoice_ID.Tables["Invoice"].Rows[i]["Few"]) * ((Convert.ToDecimal(_TotalInvoice_ID.Tables["Invoice"].Rows[i]["price"]) - Convert.ToDecimal(_TotalInvoice_ID.Tables["Invoice"].Rows[i]["DiscountValue"]) / Convert.ToDecimal(_TotalInvoice_ID.Tables["Invoice"].Rows[i]["Few"]))) / MyMain_Factor;
                    // The quantity is added as Few in the invoice line's own unit, while the value
                    // above was divided by the unit factor.
                    MyFewSum = Convert.ToDecimal(_TotalInvoice_ID.Tables["Invoice"].Rows[i]["Few"]);
                    // Only InvoiceType K adds to value and quantity; every other type the query
                    // returns subtracts from both.
                    if (_TotalInvoice_ID.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {
                        MyFinallSumPrice = MyFinallSumPrice + MyPriceSumForKhaleksafi;
                        MyExistShop = MyExistShop + MyFewSum;
                    }
                    else
                    {
                        MyFinallSumPrice = MyFinallSumPrice - MyPriceSumForKhaleksafi;
                        MyExistShop = MyExistShop - MyFewSum;
                    }

                }


                // If the net quantity comes to zero after all rows, it again becomes 1 with value
                // 0, so the average written is 0.
                if (MyExistShop == 0)
                {
                    MyExistShop = 1;
                    MyFinallSumPrice = 0;
                }

                // Both totals are made positive before dividing, so the average is never negative:
                // −3000 over −10 and −3000 over 10 both give 300.
                MyFinallSumPrice = Math.Abs(MyFinallSumPrice);
                MyExistShop = Math.Abs(MyExistShop);
                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, 0 + (MyFinallSumPrice / MyExistShop));

            }


            _TotalInvoice_ID = null;
            #endregion
        }

        #endregion

        #region Event
        /// <summary>
        /// Fires on every edit of the price editor, so each keystroke that leaves a usable number
        /// reruns CallPriceChanged for the focused row.
        /// </summary>
        private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            var _TextEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (_TextEdit == null)
            {
                return;
            }

            // Empty text and text ending in a dot are skipped, so a half-typed "12." waits for its
            // next digit; any other value is handed to Convert.ToDecimal as it is.
            if (Convert.ToString(_TextEdit.EditValue) == "")
            {
                return;
            }
            if (Convert.ToString(_TextEdit.EditValue).EndsWith("."))
            {
                return;
            }

            var _Price = Convert.ToDecimal(_TextEdit.EditValue);

            CallPriceChanged(gridView1.FocusedRowHandle, _Price);
        }



        /// <summary>
        /// Runs before a key reaches the technical-code cell. It stops typing into a row that
        /// already has a product when the per-machine DontShowSearchProduct default is on;
        /// otherwise it sets _KeyPressInInvoice.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            var _TextEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (_TextEdit == null)
            {
                return;
            }

            var _FocusedRowHandle = gridView1.FocusedRowHandle;
            // Handles int.MinValue and -2147483646 are not rows to act on; each grid-button
            // handler below starts with the same test.
            if (_FocusedRowHandle == int.MinValue || _FocusedRowHandle == -2147483646)
            {
                return;
            }


            // The setting is looked up by this machine's host name, trimmed and lower-cased, so
            // each computer keeps its own value.
            if (this.m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct") == true)
            {
                var _Check = gridView1.GetFocusedRowCellValue("ProductId");
                // A null ProductId, or one whose text is empty, counts as an empty row and lets
                // the key through.
                if (_Check != null && Convert.ToString(_Check) != "")
                {
                    // Yes moves focus away from the filled row, so the code is typed into another
                    // row; No keeps the row and drops the key.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        gridView1.FocusedRowHandle = -2147483647;
                    else
                        e.Handled = true;
                    return;
                }
            }


            _KeyPressInInvoice = true;
        }

        /// <summary>
        /// Recomputes the focused row's product average purchase price after a confirmation that
        /// shows the product name and its current AvePurchasePrice.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var _FocusedRowHandle = gridView1.FocusedRowHandle;
            if (_FocusedRowHandle == int.MinValue || _FocusedRowHandle == -2147483646)
            {
                return;
            }

            // IsDataRow rules out handles that are not data rows, such as group rows, before any
            // cell is read.
            if (gridView1.IsDataRow(_FocusedRowHandle) == false)
            {
                return;
            }


            var _AnbarId_Value = gridView1.GetRowCellValue(_FocusedRowHandle, gridView1.Columns["AnbarId"]);
            var _ProductId_Value = gridView1.GetRowCellValue(_FocusedRowHandle, gridView1.Columns["ProductId"]);
            if (_AnbarId_Value == null || _ProductId_Value == null)
            {
                return;
            }

            var AnbarId = Convert.ToInt32(_AnbarId_Value);
            var ProductId = Convert.ToInt32(_ProductId_Value);
            var _ProductDATA = m_ProductDA.GetByIdByDapper(ProductId);
            // A null result means the product row is gone; the user is told, and nothing is
            // recomputed.
            if (_ProductDATA == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }


            if (XtraMessageBox.Show("کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟\nکالای انتخابی شما = " + _ProductDATA.ProductName + " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(_ProductDATA.AvePurchasePrice.ToString()), " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // The wait form locks this form while ChangeAveForOneProduct runs, and finally
                // closes it even if that call throws; in that case the done message is never
                // shown.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, DevExpress.XtraSplashScreen.SplashFormStartPosition.Default, new Point(0, 0), DevExpress.XtraSplashScreen.ParentFormState.Locked);
                try
                {
                    ChangeAveForOneProduct(_ProductDATA);
                }
                finally
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                }

                XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");

            }

        }

        /// <summary>
        /// Opens the price history for the focused row's product with a filter for InvoiceType F or
        /// R. The filter is passed as SQL text with the product id written into it as a number.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var _FocusedRowHandle = gridView1.FocusedRowHandle;
            if (_FocusedRowHandle == int.MinValue || _FocusedRowHandle == -2147483646)
            {
                return;
            }

            if (gridView1.IsDataRow(_FocusedRowHandle) == false)
            {
                return;
            }


            var _InvoiceWItemGrid_DapperDATA = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceWItemGrid_DapperDATA;
            var _ProductName = m_ProductDA.GetProductNameById(_InvoiceWItemGrid_DapperDATA.ProductId);
            var _MyFilterStr = " Where (dbo.InvoiceItem.ProductId = " + _InvoiceWItemGrid_DapperDATA.ProductId + ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
            var theForm = new LastProductPrice_PreviewResultForm("فروش", _ProductName, _MyFilterStr);
            theForm.ShowDialog();
        }

        /// <summary>
        /// Same lookup for the other side, with the filter narrowed to InvoiceType K.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var _FocusedRowHandle = gridView1.FocusedRowHandle;
            if (_FocusedRowHandle == int.MinValue || _FocusedRowHandle == -2147483646)
            {
                return;
            }

            if (gridView1.IsDataRow(_FocusedRowHandle) == false)
            {
                return;
            }


            var _InvoiceWItemGrid_DapperDATA = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceWItemGrid_DapperDATA;
            var _ProductName = m_ProductDA.GetProductNameById(_InvoiceWItemGrid_DapperDATA.ProductId);
            var _MyFilterStr = " Where (dbo.InvoiceItem.ProductId = " + _InvoiceWItemGrid_DapperDATA.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";
            var theForm = new LastProductPrice_PreviewResultForm("خرید", _ProductName, _MyFilterStr);
            theForm.ShowDialog();
        }

        /// <summary>
        /// Customer variant of the F/R lookup, where the filter also requires the selected
        /// CustomerId. Nothing opens while no customer is chosen.
        /// </summary>
        private void barButtonItem_EstelamPriceFCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                return;
            }

            var _FocusedRowHandle = gridView1.FocusedRowHandle;
            if (_FocusedRowHandle == int.MinValue || _FocusedRowHandle == -2147483646)
            {
                return;
            }

            if (gridView1.IsDataRow(_FocusedRowHandle) == false)
            {
                return;
            }


            var _InvoiceWItemGrid_DapperDATA = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceWItemGrid_DapperDATA;
            var _ProductName = m_ProductDA.GetProductNameById(_InvoiceWItemGrid_DapperDATA.ProductId);
            var _MyFilterStr = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND (dbo.InvoiceItem.ProductId = " + _InvoiceWItemGrid_DapperDATA.ProductId + ") AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
            var theForm = new LastProductPrice_PreviewResultForm("فروش", _ProductName, _MyFilterStr);
            theForm.ShowDialog();
        }

        /// <summary>
        /// Customer variant of the K lookup, built the same way as the one above.
        /// </summary>
        private void barButtonItem_EstelamPriceKCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                return;
            }

            var _FocusedRowHandle = gridView1.FocusedRowHandle;
            if (_FocusedRowHandle == int.MinValue || _FocusedRowHandle == -2147483646)
            {
                return;
            }

            if (gridView1.IsDataRow(_FocusedRowHandle) == false)
            {
                return;
            }


            var _InvoiceWItemGrid_DapperDATA = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceWItemGrid_DapperDATA;
            var _ProductName = m_ProductDA.GetProductNameById(_InvoiceWItemGrid_DapperDATA.ProductId);
            var _MyFilterStr = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND (dbo.InvoiceItem.ProductId = " + _InvoiceWItemGrid_DapperDATA.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";
            var theForm = new LastProductPrice_PreviewResultForm("خرید", _ProductName, _MyFilterStr);
            theForm.ShowDialog();
        }

        private void barButtonItem_DelAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            myDelAllRow();
        }

        /// <summary>
        /// Clears every row by giving the invoice a new empty list and binding the grid to an array
        /// made from it, then refocusing through SelectActiveRowAndColumn. It asks nothing and
        /// archives nothing, so callers must do both first.
        /// </summary>
        void myJustDelAllRow()
        {
            my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper = new List<InvoiceWItemGrid_DapperDATA>();
            gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Guards the delete-all path. For a non-supervisor with NotAlowForDelRow on, the password
        /// typed into SecurityForDelRowForm must equal the decrypted SecurityForDelRow setting; a
        /// cancelled dialog or a wrong password ends the method here. Even after that, a Yes/No
        /// question still protects the delete, and ArshiveAllRow runs before the rows are cleared.
        /// </summary>
        void myDelAllRow()
        {

            bool IsConfirmedDel = false;
            if (HomePageForm.CurrentUser_Data.SuperVisor == false && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow") == true)
            {
                var theForm = new SecurityForDelRowForm();
                if (theForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    String _Ramz = theForm._Ramz;
                    String Ramz = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");

                    // The comparison is an ordinary string equality, so it is exact and
                    // case-sensitive.
                    if (_Ramz == Ramz)
                    {
                        IsConfirmedDel = true;
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }

                }

            }
            else
            {
                IsConfirmedDel = true;
            }

            if (IsConfirmedDel == false)
            {
                return;
            }

            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                ArshiveAllRow();
                myJustDelAllRow();
            }
        }

        /// <summary>
        /// Runs whenever a grid cell editor opens. On the new-item row it marks the editor as
        /// modified. For lookup editors it rebuilds the drop-down list from the focused row's
        /// ProductId, according to the focused column.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            var view = (DevExpress.XtraGrid.Views.Base.ColumnView)sender;
            if (view == null)
            {
                return;
            }
            if (view.IsNewItemRow(view.FocusedRowHandle))
            {
                view.ActiveEditor.IsModified = true;
            }


            if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                var _AnbarId = gridView1.GetFocusedRowCellValue("AnbarId");
                var _ProductId = gridView1.GetFocusedRowCellValue("ProductId");
                var UOMId = gridView1.GetFocusedRowCellValue("UOMId");
                var FewInUOM = gridView1.GetFocusedRowCellValue("FewInUOM");


                DevExpress.XtraEditors.LookUpEdit _LookUpEdit = view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit;

                // Convert.ToString of null gives an empty string, so a missing and an empty
                // ProductId are treated alike: the list is emptied and nothing more is done.
                if (Convert.ToString(_ProductId) == "")
                {
                    _LookUpEdit.Properties.DataSource = null;
                    return;
                }

                switch (view.FocusedColumn.FieldName)
                {
                    case "AnbarId":
                        {

                            String _ExceptAnbaTahvilId;
                            _ExceptAnbaTahvilId = " ";
                            // IndexOf > 0 requires InvoiceTahvil to appear after the very start of
                            // _Kit. When it does, an extra SQL condition leaves warehouse
                            // AnbarAmaniId_InvoiceTahvil out of the list.
                            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                            {
                                _ExceptAnbaTahvilId = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                            }




                            List<AnbarDTO> _AnbarDTO = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(_ProductId), _ExceptAnbaTahvilId);
                            _LookUpEdit.Properties.DataSource = _AnbarDTO;
                            _LookUpEdit.Properties.DisplayMember = "AnbarName";
                            _LookUpEdit.Properties.ValueMember = "AnbarId";
                            _LookUpEdit.Properties.DropDownRows = _AnbarDTO.Count + 1; // How much row will be shown in look up box
                        }
                        break;
                    case "UOMId":
                        List<UOMDTO> _MyUOM = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(_ProductId));
                        _LookUpEdit.Properties.DataSource = _MyUOM;
                        _LookUpEdit.Properties.DisplayMember = "UOMName";
                        _LookUpEdit.Properties.ValueMember = "UOMId";
                        _LookUpEdit.Properties.DropDownRows = _MyUOM.Count + 1;
                        break;
                    // The first entry has Pro_SellTypeId 0 and holds SalePrice times the row's
                    // FewInUOM, rounded like the row totals, so SalePrice 2500 and FewInUOM 12
                    // give 30000. A null FewInUOM converts to 0. Each sell-type price follows, and
                    // because both display and value are Price, picking an entry puts that number
                    // into the cell.
                    case "Price":

                        ProductData _Product = m_ProductDA.GetSimpleByIdByDapper(Convert.ToInt32(_ProductId));
                        InvoicePriceColumnDTO _BasePriceRow = new InvoicePriceColumnDTO();
                        _BasePriceRow.Pro_SellTypeId = 0;
                        _BasePriceRow.SellTypeName = "قیمت معمولی";
                        decimal _BasePrice = _Product.SalePrice * Convert.ToDecimal(FewInUOM);
                        _BasePriceRow.Price = Convert.ToDecimal(String.Format("{0:N0}", _BasePrice));

                        //Pro_SellType Price
                        List<InvoicePriceColumnDTO> _InvoicePriceColumnDTOList;
                        _InvoicePriceColumnDTOList = m_Pro_SellTypeDA.GetAllSellTypePriceOfProduct(Convert.ToInt32(_ProductId));
                        _InvoicePriceColumnDTOList.Insert(0, _BasePriceRow);

                        _LookUpEdit.Properties.DataSource = _InvoicePriceColumnDTOList;
                        _LookUpEdit.Properties.DisplayMember = "Price";
                        _LookUpEdit.Properties.ValueMember = "Price";

                        _LookUpEdit.Properties.DropDownRows = _InvoicePriceColumnDTOList.Count + 1;
                        break;

                    default:
                        break;

                }
            }

        }

        /// <summary>
        /// Lets only '.', backspace (char 8) and characters that Char.IsNumber accepts through.
        /// IsNumber also accepts other Unicode number characters, and repeated dots are not blocked
        /// here.
        /// </summary>
        private void repositoryItemComboBox_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        #endregion

        #region peik
        /// <summary>
        /// Rebuilds the Peik drop-down columns from the data source each time it opens, hiding
        /// CustomerId and renaming the CustomerName caption. The Columns indexer needs both fields
        /// to be present in the source.
        /// </summary>
        private void lookUpEdit_Peik_QueryPopUp(object sender, CancelEventArgs e)
        {
            var _LookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (_LookUpEdit != null)
            {
                _LookUpEdit.Properties.PopulateColumns();
                if (_LookUpEdit.Properties.Columns.Count > 0)
                {
                    _LookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    _LookUpEdit.Properties.Columns["CustomerName"].Caption = "نام پیک";
                }
            }
        }

        /// <summary>
        /// The Peik controls are shown only while checkEdit_BiroonBar is checked. Unchecking it
        /// also unchecks checkEdit_Peik if it was checked, which runs that box's handler and
        /// empties the Peik list.
        /// </summary>
        private void checkEdit_BiroonBar_CheckedChanged(object sender, EventArgs e)
        {
            this.checkEdit_Peik.Visible = this.checkEdit_BiroonBar.Checked;
            this.lookUpEdit_Peik.Visible = this.checkEdit_BiroonBar.Checked;
            this.simpleButton_Peik.Visible = this.checkEdit_BiroonBar.Checked;
            if (this.checkEdit_BiroonBar.Checked==false)
            {
                this.checkEdit_Peik.Checked = false;
            }
        }

        /// <summary>
        /// Checking loads active customers with Vaseteh=1 and selects the first one, then sets
        /// textEdit_Naghd to 0 and textEdit_Nesiyeh to textEdit_GhabelePardakht. If the list is
        /// empty and the editor holds no value, the amounts are left alone.
        /// </summary>
        private void checkEdit_Peik_CheckedChanged(object sender, EventArgs e)
        {
            this.lookUpEdit_Peik.Enabled = this.checkEdit_Peik.Checked;
            this.simpleButton_Peik.Enabled = this.checkEdit_Peik.Checked;

            if (this.checkEdit_Peik.Checked == true)
            {
                var FilterPeik = " Where (Vaseteh=1) AND (IsActive=1) ";
                List<Welvevik.MODEL.DapperDTO.CustomerSimpleDTO> _CustomerSimpleDTO = m_CustomerDA.FindAllCustomerByDapper(FilterPeik);
                this.lookUpEdit_Peik.Properties.DataSource = _CustomerSimpleDTO;
                this.lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Peik.Properties.ValueMember = "CustomerId";

                if (_CustomerSimpleDTO.Count>0)
                {
                    this.lookUpEdit_Peik.EditValue = _CustomerSimpleDTO[0].CustomerId;
                }


                if (this.lookUpEdit_Peik.EditValue!=null)
                {
                    this.textEdit_Naghd.EditValue = 0;
                    this.textEdit_Nesiyeh.EditValue = Convert.ToDecimal(this.textEdit_GhabelePardakht.EditValue);

                    // On an existing invoice (NewMode false) with a saved InvoiceVasetehId above
                    // 0, that id is set after the first-entry default and replaces it, but only
                    // inside the non-null branch.
                    if (NewMode==false && my_SpeedInvoiceDATA.InvoiceVasetehId > 0)
                    {
                        this.lookUpEdit_Peik.EditValue = my_SpeedInvoiceDATA.InvoiceVasetehId;
                    }

                }

            }
            else
            {
                // Unchecking clears only the data source; EditValue and the amount fields are not
                // reset here.
                this.lookUpEdit_Peik.Properties.DataSource = null;

            }
        }
        #endregion
    }
}
