/*
 * Handles the print-order form's save button and a few grid editor events. The save handler
 * validates the header fields, copies them into the shared _mySefareshChapData object, and builds
 * a deposit voucher when a cash or card deposit is entered. When the order has a produced item, it
 * also fills a production invoice from the materials grid. It then inserts or updates through
 * m_SefareshChapDA and closes the form. The grid handlers reformat numbers when a cell editor is
 * entered, and on Enter they turn a typed product code into a new grid row, looking it up through
 * the product, product-code and product-warehouse data layers.
 */
using System;
using System.Windows.Forms;

using Welvevik.WinUI.Forms;

using Welvevik.MODEL;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid.Columns;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshChapForm : MyNavigatedBasedForm
    {

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // The order date is read from the Shamsi text box and converted before any other
            // check. An order dated earlier than the voucher returned for id 1 stops the save with
            // a message, before the description, customer or deposit fields are looked at.
            SanadDATA SanadAftetahie = m_SanadDA.GetSanadWithoutDetailsById(1);
            _mySefareshChapData.SefareshDate = m_CommonDA.ShamsiToMiladi(dateEdit_SefareshDate.Text);
            if (_mySefareshChapData.SefareshDate < SanadAftetahie.SanadDate)
            {
                XtraMessageBox.Show(this, "تاریخ سفارش ، نمیتواند قبل از تاریخ سند افتتاحیه باشد ");
                return;
            }

            // Convert.ToString returns an empty string for a null EditValue, so an untouched memo
            // fails this check as well. Each required-field failure marks its control through
            // dxErrorProvider1 and stops, so only the first missing field is flagged per click.
            if (Convert.ToString(memoEdit_Description.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(memoEdit_Description, "لطفا شرح سفارش را وارد نمایید");
                return;
            }
            if (Convert.ToString(memoEdit_SanadCommentLine.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(memoEdit_SanadCommentLine, "لطفا شرح سند را وارد نمایید");
                return;
            }
            if (lookUpEdit_Customer.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Customer, "لطفا نام سفارش دهنده را وارد نمایید");
                return;
            }

            // Convert.ToDecimal turns a null EditValue into 0, so an empty amount box never
            // demands an account. An amount above zero without a selected card account or cash box
            // stops the save before any lookups run.
            if (Convert.ToDecimal(textEdit_BeyanehCart.EditValue) > 0 && lookUpEdit_CartAccount.EditValue == null)
            {
                XtraMessageBox.Show(this, "نام پوز بانکی انتخاب نشده است");
                return;
            }

            if (Convert.ToDecimal(textEdit_BeyanehNaghd.EditValue) > 0 && lookUpEdit_Cash.EditValue == null)
            {
                XtraMessageBox.Show(this, "نام صندوق انتخاب نشده است");
                return;
            }

            // The card account's ledger heading is found by passing Col_Code, Moien_Code and
            // Tafzili_Code combined in that order to GetSarfaslByCode. The voucher's card line
            // later copies its codes from TheCartAccountSarfasl, so this lookup must run first.
            if (Convert.ToDecimal(textEdit_BeyanehCart.EditValue) > 0)
            {
                _mySefareshChapData.BeyanehCartAccountId = Convert.ToInt32(lookUpEdit_CartAccount.EditValue);
                BankAccountsDATA tmpCartAccount = m_BankAccountsDA.GetById(_mySefareshChapData.BeyanehCartAccountId);
                _mySefareshChapData.TheCartAccountSarfasl = m_SarfaslDA.GetSarfaslByCode(tmpCartAccount.Col_Code + tmpCartAccount.Moien_Code + tmpCartAccount.Tafzili_Code);
            }
            // The cash box id is used directly as the heading id for GetByIdByDapper. The
            // voucher's cash line reads TheCashSarfasl, which is only set here when the cash
            // amount is above zero.
            if (Convert.ToDecimal(textEdit_BeyanehNaghd.EditValue) > 0)
            {
                _mySefareshChapData.CaschId = Convert.ToInt32(lookUpEdit_Cash.EditValue);
                _mySefareshChapData.TheCashSarfasl = m_SarfaslDA.GetByIdByDapper(_mySefareshChapData.CaschId);
            }

            // Only when editing an order linked to an invoice with a product selected: the final
            // price is reset to 0 and then replaced by the price of the first invoice item whose
            // ProductId matches the selected product. If no item matches, it stays 0.
            if (!NewMode && _mySefareshChapData.InvoiceId > 0 && lookUpEdit_Product.EditValue != null)
            {
                textEdit_FinalPrice.EditValue = 0;
                for (int i = 0; i < _mySefareshChapData.TheInvoice.InvoiceItem.Count; i++)
                {
                    if (_mySefareshChapData.TheInvoice.InvoiceItem[i].ProductId == Convert.ToInt32(lookUpEdit_Product.EditValue))
                    {
                        textEdit_FinalPrice.EditValue = _mySefareshChapData.TheInvoice.InvoiceItem[i].price;
                        break;
                    }
                }
            }
            // Code holds the existing id for the edit-mode message. In new mode it is overwritten
            // by the id that Insert returns.
            int Code = _mySefareshChapData.SefareshChapId;
            _mySefareshChapData.ShomarehKol = Convert.ToInt32(textEdit_ShomarehKol.EditValue);
            _mySefareshChapData.SefareshNumber = Convert.ToInt32(textEdit_SefareshNumber.EditValue);
            _mySefareshChapData.DaftarRabetNumber = Convert.ToString(textEdit_DaftarRabetNumber.EditValue);
            DateTime SefareshTime;
            string hour, minute;
            // The time is stored as a zero-padded "HH:mm" string. For example, 9:05 gives hour
            // "9", padded to "09", and minute "5", padded to "05", which yields "09:05". The
            // delivery time below is formatted the same way.
            SefareshTime = Convert.ToDateTime(timeEdit_SefareshTime.EditValue);
            hour = SefareshTime.Hour.ToString();
            if (hour.Length == 1)
                hour = "0" + hour;
            minute = SefareshTime.Minute.ToString();
            if (minute.Length == 1)
                minute = "0" + minute;
            _mySefareshChapData.SefareshTime = hour + ":" + minute;

            _mySefareshChapData.TahvilDate = m_CommonDA.ShamsiToMiladi(dateEdit_TahvilDate.Text);
            DateTime TahvilTime;
            TahvilTime = Convert.ToDateTime(timeEdit_TahvilTime.EditValue);
            hour = TahvilTime.Hour.ToString();
            if (hour.Length == 1)
                hour = "0" + hour;
            minute = TahvilTime.Minute.ToString();
            if (minute.Length == 1)
                minute = "0" + minute;

            _mySefareshChapData.TahvilTime = hour + ":" + minute;
            _mySefareshChapData.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            _mySefareshChapData.Description = Convert.ToString(memoEdit_Description.EditValue);
            _mySefareshChapData.SanadCommentLine = Convert.ToString(memoEdit_SanadCommentLine.EditValue);
            _mySefareshChapData.ReferPrice = Convert.ToDecimal(textEdit_ReferPrice.EditValue);
            _mySefareshChapData.Comment = Convert.ToString(textEdit_Comment.EditValue).Trim();
            _mySefareshChapData.BeyanehNaghd = Convert.ToDecimal(textEdit_BeyanehNaghd.EditValue);
            if (_mySefareshChapData.BeyanehNaghd > 0)
            {
                _mySefareshChapData.CaschId = Convert.ToInt32(lookUpEdit_Cash.EditValue);
            }
            _mySefareshChapData.BeyanehCart = Convert.ToDecimal(textEdit_BeyanehCart.EditValue);
            if (_mySefareshChapData.BeyanehCart > 0)
            {
                _mySefareshChapData.BeyanehCartAccountId = Convert.ToInt32(lookUpEdit_CartAccount.EditValue);
            }
            _mySefareshChapData.UserId = HomePageForm.CurrentUser_Data.UserId;

            // The total deposit becomes the single credit amount on the voucher. For example,
            // 500000 cash plus 300000 card gives 800000.
            decimal sumBeyanehSanad = Convert.ToDecimal(textEdit_BeyanehNaghd.EditValue) + Convert.ToDecimal(textEdit_BeyanehCart.EditValue);

            // The voucher lines are cleared on every save, so saving an edited order rebuilds them
            // rather than appending. When the total deposit is 0, the voucher is left with no
            // lines.
            _mySefareshChapData.TheBeyanehSanad.SanadDetails.Clear();
            if (sumBeyanehSanad > 0)
            {
                // SanadNumber1 is taken from the data layer for the order date, and SanadNumber2
                // is derived from that SanadNumber1. The two calls must keep this order.
                _mySefareshChapData.TheBeyanehSanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(_mySefareshChapData.SefareshDate);
                _mySefareshChapData.TheBeyanehSanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(_mySefareshChapData.TheBeyanehSanad.SanadNumber1);
                _mySefareshChapData.TheBeyanehSanad.Comment = "ثبت سند از طریق برگ سفارش چاپخانه";
                _mySefareshChapData.TheBeyanehSanad.SanadDate = _mySefareshChapData.SefareshDate;
                _mySefareshChapData.TheBeyanehSanad.SanadTime = m_CommonDA.CurrentTimeLong();
                _mySefareshChapData.TheBeyanehSanad.StatusId = 1;
                _mySefareshChapData.TheBeyanehSanad.UserId = _mySefareshChapData.UserId;
                _mySefareshChapData.TheBeyanehSanad.SanadType = 61; //بیعانه سفارشات چاپخانه
                // The voucher balances debits against one credit. Each non-zero cash or card
                // amount becomes a debit line on its own heading, and the customer line credits
                // their sum. With 500000 cash and 300000 card, the two debits total 800000, which
                // equals the credit of 800000.
                SanadDetailDATA NewSanadDetailLine = new SanadDetailDATA();
                if (_mySefareshChapData.BeyanehNaghd > 0)
                {
                    NewSanadDetailLine = new SanadDetailDATA();
                    // TheCashSarfasl was filled above under the same BeyanehNaghd > 0 condition,
                    // so this branch only runs when it has been loaded.
                    NewSanadDetailLine.Col_Code = _mySefareshChapData.TheCashSarfasl.Col_Code;
                    NewSanadDetailLine.Moien_Code = _mySefareshChapData.TheCashSarfasl.Moien_Code;
                    NewSanadDetailLine.Tafzili_Code = _mySefareshChapData.TheCashSarfasl.Tafzili_Code;
                    NewSanadDetailLine.Bed = _mySefareshChapData.BeyanehNaghd;
                    NewSanadDetailLine.Bes = 0;
                    NewSanadDetailLine.CommentLine = _mySefareshChapData.SanadCommentLine;
                    NewSanadDetailLine.TypeLine = "";
                    _mySefareshChapData.TheBeyanehSanad.SanadDetails.Add(NewSanadDetailLine);

                }

                if (_mySefareshChapData.BeyanehCart > 0)
                {
                    NewSanadDetailLine = new SanadDetailDATA();
                    // TheCartAccountSarfasl is set above under the same BeyanehCart > 0 condition
                    // that guards this line.
                    NewSanadDetailLine.Col_Code = _mySefareshChapData.TheCartAccountSarfasl.Col_Code;
                    NewSanadDetailLine.Moien_Code = _mySefareshChapData.TheCartAccountSarfasl.Moien_Code;
                    NewSanadDetailLine.Tafzili_Code = _mySefareshChapData.TheCartAccountSarfasl.Tafzili_Code;
                    NewSanadDetailLine.Bed = _mySefareshChapData.BeyanehCart;
                    NewSanadDetailLine.Bes = 0;
                    NewSanadDetailLine.CommentLine = _mySefareshChapData.SanadCommentLine;
                    NewSanadDetailLine.TypeLine = "";
                    _mySefareshChapData.TheBeyanehSanad.SanadDetails.Add(NewSanadDetailLine);
                }

                NewSanadDetailLine = new SanadDetailDATA();
                // The customer's debit-side codes are used when Col_Code_Bed is not empty.
                // Otherwise the credit-side codes are used. TheCustomer is dereferenced here, so
                // it must be populated before a save that carries a deposit.
                if (_mySefareshChapData.TheCustomer.Col_Code_Bed != "")
                {
                    NewSanadDetailLine.Col_Code = _mySefareshChapData.TheCustomer.Col_Code_Bed;
                    NewSanadDetailLine.Moien_Code = _mySefareshChapData.TheCustomer.Moien_Code_Bed;
                    NewSanadDetailLine.Tafzili_Code = _mySefareshChapData.TheCustomer.Tafzili_Code_Bed;

                }
                else
                {
                    NewSanadDetailLine.Col_Code = _mySefareshChapData.TheCustomer.Col_Code_Bes;
                    NewSanadDetailLine.Moien_Code = _mySefareshChapData.TheCustomer.Moien_Code_Bes;
                    NewSanadDetailLine.Tafzili_Code = _mySefareshChapData.TheCustomer.Tafzili_Code_Bes;
                }
                NewSanadDetailLine.Bed = 0;
                NewSanadDetailLine.Bes = sumBeyanehSanad;
                // The credit line's comment prefixes the user's voucher comment with fixed text.
                // The debit lines carry the user's comment unchanged.
                NewSanadDetailLine.CommentLine = "بابت بیعانه سفارش چاپ " + _mySefareshChapData.SanadCommentLine;
                NewSanadDetailLine.TypeLine = "";
                _mySefareshChapData.TheBeyanehSanad.SanadDetails.Add(NewSanadDetailLine);


            }

            // Both flags are copied before the production branch. In the non-production path the
            // formula flag is then reset to false.
            _mySefareshChapData.HasProductTolidi = checkEdit_HasProductTolidi.Checked;
            _mySefareshChapData.HasTolidFormula = checkEdit_HasTolidFormula.Checked;

            if (checkEdit_HasProductTolidi.Checked)
            {
                if (lookUpEdit_Product.EditValue == null)
                {
                    XtraMessageBox.Show(this, "نام کالای تولیدی مشخص نشده است");
                    return;
                }
                // Column filters are cleared so that DataRowCount and the loops below cover every
                // material row, not just the rows visible under a filter.
                gridView1.ClearColumnsFilter();
                if (gridView1.DataRowCount == 0)
                {
                    XtraMessageBox.Show(this, "لیست مواد اولیه را وارد نکرده اید");
                    return;
                }

                // Convert.ToInt32 gives 0 if no warehouse is selected. The header's product,
                // product code and unit all come from the product record loaded for the selected
                // product.
                _mySefareshChapData.My_Invoice_TolidDATA.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
               _mySefareshChapData.My_Invoice_TolidDATA.ProductId = Convert.ToInt32(lookUpEdit_Product.EditValue);
                _mySefareshChapData.My_Invoice_TolidDATA.TheProduct = m_ProductDA.GetByIdByDapper(_mySefareshChapData.My_Invoice_TolidDATA.ProductId);
                _mySefareshChapData.My_Invoice_TolidDATA.ProductCode = _mySefareshChapData.My_Invoice_TolidDATA.TheProduct.ProductCode;
                _mySefareshChapData.My_Invoice_TolidDATA.InvoiceTime = m_CommonDA.CurrentTimeLong();
                _mySefareshChapData.My_Invoice_TolidDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_SefareshDate.Text);
                _mySefareshChapData.My_Invoice_TolidDATA.InvoiceType = 'T'; //فاکتور تولید
                // The production invoice comment is the trimmed description, cut to its first 150
                // characters when longer.
                if (Convert.ToString(memoEdit_Description.EditValue).Trim().Length > 150)
                {
                    _mySefareshChapData.My_Invoice_TolidDATA.Comment = Convert.ToString(memoEdit_Description.EditValue).Trim().Substring(0, 150);
                }
                else
                {
                    _mySefareshChapData.My_Invoice_TolidDATA.Comment = Convert.ToString(memoEdit_Description.EditValue).Trim();
                }
                _mySefareshChapData.My_Invoice_TolidDATA.Few = Convert.ToDecimal(textEdit_TedadTolidi.EditValue);
                _mySefareshChapData.My_Invoice_TolidDATA.UOMId = _mySefareshChapData.My_Invoice_TolidDATA.TheProduct.UOMId;
                _mySefareshChapData.My_Invoice_TolidDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                // With the formula box checked, the formula is looked up by product with type 'T'
                // and its id is stored. Otherwise the id is 0. TmpTolidFormula is dereferenced, so
                // the lookup must return a formula for that product.
                if (checkEdit_HasTolidFormula.Checked)
                {
                    TolidFormulaDATA TmpTolidFormula = m_TolidFormulaDA.GetByProductId(Convert.ToInt32(lookUpEdit_Product.EditValue), 'T');
                    _mySefareshChapData.My_Invoice_TolidDATA.TolidFormulaId = TmpTolidFormula.TolidFormulaId;
                }
                else
                {
                    _mySefareshChapData.My_Invoice_TolidDATA.TolidFormulaId = 0;
                }


                // A product whose Model holds this marker value is refused as the produced item,
                // with a warning.
                if (_mySefareshChapData.My_Invoice_TolidDATA.TheProduct.Model == "#*Not_Article*#")
                {
                    XtraMessageBox.Show(this,
                    "کاربر گرامی : \n\n" +
                    "نام کالا نمی تواند یک کار خدماتی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // DateOfFirstDaemiSanad returns a cut-off date and also sets IsDefinitiveSanad
                // through ref. An invoice date before the cut-off is rejected with a message. If
                // the flag comes back true, the save is abandoned without any message.
                bool IsDefinitiveSanad = false;
                if (_mySefareshChapData.My_Invoice_TolidDATA.InvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref IsDefinitiveSanad))
                {
                    XtraMessageBox.Show(this, "شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                    return;
                }
                if (IsDefinitiveSanad)
                {
                    return;
                }
                // Rows with an empty ProductId are skipped. For every other row, the product must
                // still exist in the product table and the grid's Few must be above zero. The
                // first failing row stops the save.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    object TmpProductId = gridView1.GetRowCellValue(i, gridView1.Columns["ProductId"]);
                    if (Convert.ToString(TmpProductId) != "")
                    {
                        int ProductId = Convert.ToInt32(TmpProductId);
                        if (m_ProductDA.FindDTO(" Where ProductId='" + ProductId + "'").Count == 0)
                        {
                            string ProductName = Convert.ToString(gridView1.GetRowCellValue(i, gridView1.Columns["ProductName"]));

                            XtraMessageBox.Show(this, "کالای  " + ProductName + " \n احتمالا حذف شده است ، لطفا سطرهای فاکتور را اصلاح نمایید ");
                            return;
                        }
                        if (Convert.ToDecimal(gridView1.GetRowCellValue(i, gridView1.Columns["Few"])) <= 0)
                        {
                            XtraMessageBox.Show(this, "مقدار ستون تعداد نباید کوچکتر یا مساوی صفر باشد ", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                }

                // The stock check runs after the row checks and before any invoice items are
                // built. A false result stops the save.
                if (!ControlMojodiKala())
                {
                    XtraMessageBox.Show(this, "موجودی کالا به حد کافی نیست");
                    return;
                }

                // The item list is cleared and rebuilt from the grid on each save, so re-saving
                // never duplicates items. The row type read from the grid depends on the formula
                // checkbox.
                _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Clear();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    Invoice_TolidItemDATA TmpInvocie_TolidItem = new Invoice_TolidItemDATA();
                    if (!checkEdit_HasTolidFormula.Checked)
                    {
                        // Without a formula, the grid's rows are read as
                        // Invoice_TolidItemGrid_DapperDATA. A negative price or total, or a
                        // quantity of zero or less, stops the save and reports the 1-based row
                        // number.
                        Invoice_TolidItemGrid_DapperDATA TmpInvoceTolidItem = gridView1.GetRow(i) as Invoice_TolidItemGrid_DapperDATA;
                        if (TmpInvoceTolidItem.TotalPrice < 0 || TmpInvoceTolidItem.Price < 0)
                        {
                            XtraMessageBox.Show(this,
                            "کاربر گرامی : \n\n" +
                            "مبلغ در ردیف " + (i + 1) + " منفی شده است ، لطفا اصلاح فرمایید", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (TmpInvoceTolidItem.Few <= 0)
                        {
                            XtraMessageBox.Show(this,
                            "کاربر گرامی : \n\n" +
                            "تعداد در ردیف " + (i + 1) + " را اصلاح فرمایید", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        TmpInvocie_TolidItem.AnbarId = TmpInvoceTolidItem.AnbarId;
                        // Warehouse, product and unit objects are loaded by id for each row, so
                        // every row costs three lookups.
                        TmpInvocie_TolidItem.TheAnbar = m_AnbarDA.GetByIdByDapper(TmpInvoceTolidItem.AnbarId);
                        TmpInvocie_TolidItem.ProductId = TmpInvoceTolidItem.ProductId;
                        TmpInvocie_TolidItem.TheProduct = m_ProductDA.GetByIdByDapper(TmpInvoceTolidItem.ProductId);
                        TmpInvocie_TolidItem.ProductCode = TmpInvoceTolidItem.ProductCode;
                        TmpInvocie_TolidItem.BaseUOMId = TmpInvoceTolidItem.BaseUOMId;
                        TmpInvocie_TolidItem.UOMId = TmpInvoceTolidItem.UOMId;
                        TmpInvocie_TolidItem.TheUOM = m_UOMDA.GetByIdByDapper(TmpInvoceTolidItem.UOMId);
                        TmpInvocie_TolidItem.FewInUOM = TmpInvoceTolidItem.FewInUOM;
                        TmpInvocie_TolidItem.Few = TmpInvoceTolidItem.Few;
                        // The grid's Price is stored as the item's AvePurchasePrice.
                        TmpInvocie_TolidItem.AvePurchasePrice = TmpInvoceTolidItem.Price;
                        TmpInvocie_TolidItem.Description = TmpInvoceTolidItem.Description;
                        _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Add(TmpInvocie_TolidItem);
                    }
                    else
                    {
                        // With a formula, the rows are TolidFormulaItemFromFormulaGrid_DapperDATA,
                        // and the quantity is taken from NewFew rather than Few. The same
                        // negative-amount and non-positive-quantity rules apply.
                        TolidFormulaItemFromFormulaGrid_DapperDATA TmpTolidFormulaItemFromFormulaGrid = gridView1.GetRow(i) as TolidFormulaItemFromFormulaGrid_DapperDATA;
                        if (TmpTolidFormulaItemFromFormulaGrid.TotalPrice < 0 || TmpTolidFormulaItemFromFormulaGrid.Price < 0)
                        {
                            XtraMessageBox.Show(this,
                            "کاربر گرامی : \n\n" +
                            "مبلغ در ردیف " + (i + 1) + " منفی شده است ، لطفا اصلاح فرمایید", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (TmpTolidFormulaItemFromFormulaGrid.NewFew <= 0)
                        {
                            XtraMessageBox.Show(this,
                            "کاربر گرامی : \n\n" +
                            "تعداد در ردیف " + (i + 1) + " را اصلاح فرمایید", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        TmpInvocie_TolidItem.AnbarId = TmpTolidFormulaItemFromFormulaGrid.AnbarId;
                        TmpInvocie_TolidItem.TheAnbar = m_AnbarDA.GetByIdByDapper(TmpTolidFormulaItemFromFormulaGrid.AnbarId);
                        TmpInvocie_TolidItem.ProductId = TmpTolidFormulaItemFromFormulaGrid.ProductId;
                        TmpInvocie_TolidItem.TheProduct = m_ProductDA.GetByIdByDapper(TmpTolidFormulaItemFromFormulaGrid.ProductId);
                        TmpInvocie_TolidItem.ProductCode = TmpTolidFormulaItemFromFormulaGrid.ProductCode;
                        TmpInvocie_TolidItem.BaseUOMId = TmpTolidFormulaItemFromFormulaGrid.BaseUOMId;
                        TmpInvocie_TolidItem.UOMId = TmpTolidFormulaItemFromFormulaGrid.UOMId;
                        TmpInvocie_TolidItem.TheUOM = m_UOMDA.GetByIdByDapper(TmpTolidFormulaItemFromFormulaGrid.UOMId);
                        TmpInvocie_TolidItem.FewInUOM = TmpTolidFormulaItemFromFormulaGrid.FewInUOM;
                        TmpInvocie_TolidItem.Few = TmpTolidFormulaItemFromFormulaGrid.NewFew;
                        TmpInvocie_TolidItem.AvePurchasePrice = TmpTolidFormulaItemFromFormulaGrid.Price;
                        TmpInvocie_TolidItem.Description = TmpTolidFormulaItemFromFormulaGrid.Description;
                        _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Add(TmpInvocie_TolidItem);
                    }
                }
                // MohasebehPriceTamamShodeh is called just before textEdit_TamamShodehKol is read.
                // A total of zero or less stops the save. Otherwise the total becomes the
                // production invoice's Price.
                MohasebehPriceTamamShodeh();
                if (Convert.ToDecimal(textEdit_TamamShodehKol.EditValue) <= 0)
                {
                    XtraMessageBox.Show(this, "قیمت تمام شده محصول مثبت نمی باشد ، لطفا بررسی فرمائید ", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                _mySefareshChapData.My_Invoice_TolidDATA.Price = Convert.ToDecimal(textEdit_TamamShodehKol.EditValue);
                int MaxInvocieTolidNumber = 0;
               
                    // A new invoice number of type 'T' is taken only while InvoiceNumber is 0, so
                    // an order being edited keeps its existing number.
                    if (_mySefareshChapData.My_Invoice_TolidDATA.InvoiceNumber == 0)
                    {
                        MaxInvocieTolidNumber = m_Invoice_TolidDA.MaxInvoiceTolidNumber('T');
                        _mySefareshChapData.My_Invoice_TolidDATA.InvoiceNumber = MaxInvocieTolidNumber;
                    }
               
            }
            else
            {
                // Without a produced item, the link to any production invoice is cleared and a
                // fresh, empty Invoice_TolidDATA replaces the old one.
                _mySefareshChapData.Invoice_TolidId = 0;
                _mySefareshChapData.HasTolidFormula = false;
                _mySefareshChapData.My_Invoice_TolidDATA = new Invoice_TolidDATA();
            }

            if (NewMode)
            {
                // Insert returns the new fixed id, which is shown to the user in place of the old
                // Code.
                Code = m_SefareshChapDA.Insert(_mySefareshChapData);
                XtraMessageBox.Show(this, "طی شماره ثابت " + "\n" + Code.ToString() + "\n" + " ثبت شد");
            }
            else
            {
                int RecordCount = 0;
                // Update reports through RecordCount. Any non-zero value is shown as the order
                // having been changed by another user, and the form still closes.
                m_SefareshChapDA.Update(_mySefareshChapData, out RecordCount);
                if (RecordCount != 0)
                {
                    XtraMessageBox.Show(this, "برگ سفارش مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                    "\nلطفا فرم را بسته و جهت اصلاح برگ سفارش ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                else
                {
                    XtraMessageBox.Show(this, " شماره ثابت " + "\n" + Code.ToString() + "\n" + " اصلاح شد");
                }
                // NewMode is set back to true before the form closes after an update.
                NewMode = true;
            }
            this.Close();
        }
        
        

        /// <summary>
        /// Entering the quantity editor rewrites its text with FixedMyNumber's result, with every
        /// "/" turned into ".". For example, "12/5" is shown as "12.5".
        /// </summary>
        private void repositoryItemTextEdit_Few_Enter(object sender, EventArgs e)
        {
            TextEdit tx = sender as TextEdit;
            if (tx == null)
                return;
            tx.Text = m_CommonDA.FixedMyNumber(Convert.ToString(tx.EditValue)).Replace("/", ".");
        }

        /// <summary>
        /// Same reformatting as the quantity editor, applied to the price cell.
        /// </summary>
        private void repositoryItemTextEdit_Price_Enter(object sender, EventArgs e)
        {
            TextEdit tx = sender as TextEdit;
            if (tx == null)
                return;
            tx.Text = m_CommonDA.FixedMyNumber(Convert.ToString(tx.EditValue)).Replace("/", ".");
        }




        private void RepositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit tx = sender as TextEdit;
            if (tx == null)
                return;
            // Key presses are ignored when the focused handle is int.MinValue or the grid's
            // auto-filter row.
            int FocusedRowhandle = gridView1.FocusedRowHandle;
            if (FocusedRowhandle == int.MinValue || FocusedRowhandle == GridControl.AutoFilterRowHandle) return;
            // _KeyPressInInvoice is set on every key press that reaches a real row, before the
            // prompt below.
            _KeyPressInInvoice = true;
           

            if (DontShowSearchProduct)
            {
                // The prompt only appears when DontShowSearchProduct is on and the focused row
                // already holds a non-empty ProductId.
                object o = gridView1.GetFocusedRowCellValue("ProductId");
                if (o != null && Convert.ToString(o) != "")
                {
                    // Yes moves the focus off the filled row; No keeps the row and drops the key.
                    if (XtraMessageBox.Show(this,
                    "کاربر گرامی : \n\n" +
                    "در سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\n" +
                    "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        gridView1.FocusedRowHandle = GridControl.InvalidRowHandle;
                    else
                        e.Handled = true;
                    return;
                }
            }

        }

        private void RepositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;

            // Delete is marked handled, so the editor never receives it. The F5 and Delete checks
            // run before the sender is checked, so F5 calls ChangeSpecification even when the
            // sender is not a TextEdit.
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;

            if (e.KeyCode == Keys.F5)
                ChangeSpecification();


            TextEdit tx = sender as TextEdit;
            if (tx == null)
                return;

            if (e.KeyCode == Keys.Enter)
            {
                // Enter on an empty code does nothing. Enter on a row that already has a ProductId
                // above zero also does nothing, so existing rows are never replaced here.
                if (Convert.ToString(tx.EditValue) == "")
                {
                    return;
                }
                Invoice_TolidItemGrid_DapperDATA TmpInvoice_TolidItemGrid = gridView1.GetRow(gridView1.FocusedRowHandle) as Invoice_TolidItemGrid_DapperDATA;
                if (TmpInvoice_TolidItemGrid != null && TmpInvoice_TolidItemGrid.ProductId > 0)
                {
                    return;
                }

                // The code lookup only runs when DontShowSearchProduct is on. e.Handled is set
                // first, so the Enter key is consumed even if the code is not found.
                if (DontShowSearchProduct)
                {
                    e.Handled = true;
                    // The typed text goes through SafeFarsiStr before any lookup.
                    string BarCode4 = SafeFarsiStr(Convert.ToString(tx.EditValue));
                    Product_AnbarDATA TmpProduct_AnbarData = new Product_AnbarDATA();
                    // The technical code is tried first. If that finds nothing, the product-code
                    // table is tried. A missing result, or a ProductId of 0, shows a not-found
                    // warning and adds no row.
                    ProductData TmpProduct = m_ProductDA.GetSimpleByFanniCode(BarCode4);
                    if (TmpProduct == null)
                    {
                        ProductCodeDATA TmpProductCodeDATA = m_ProductCodeDA.GetByCode(BarCode4);
                        if (TmpProductCodeDATA == null || TmpProductCodeDATA.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return;
                        }
                        // The warehouse and product ids from whichever lookup succeeded pick the
                        // product-warehouse record that becomes the new grid row.
                        TmpProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(TmpProductCodeDATA.AnbarId, TmpProductCodeDATA.ProductId);
                    }
                    else
                    {
                        TmpProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(TmpProduct.AnbarId, TmpProduct.ProductId);
                    }

                    // Nothing is added when no product-warehouse record exists. Otherwise the row
                    // uses the product's own unit and code, and the focus is then moved with
                    // SelectActiveRowAndColumn.
                    if (TmpProduct_AnbarData != null)
                    {
                        insertProductIntoGridview(TmpProduct_AnbarData, TmpProduct_AnbarData.TheProduct.UOMId, 1, TmpProduct_AnbarData.TheProduct.ProductCode, false, false, 0, false, 0, false, 0);
                        SelectActiveRowAndColumn();
                    }


                }

            }
        }


      
    }
}
