/*
 * Saves a print order from the form: the confirm button handler validates the inputs, copies them
 * into the shared _mySefareshChapData object, builds an accounting document for any cash or card
 * prepayment and, when a produced product is checked, a production invoice whose material rows
 * come from gridView1. It then inserts or updates the order through m_SefareshChapDA, resets the
 * controls with ClearMyForm and starts a fresh data object that keeps the order type and reloads
 * the customer still selected. Every failed check returns early, and values already copied onto
 * _mySefareshChapData stay there until the next click rebuilds them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshChapForm
    {
        #region My Region

        #endregion

        /// <summary>
        /// Runs its checks in a fixed order and stops at the first failure. Basic field checks come
        /// first, then the header fields and the prepayment document are filled in, then the
        /// production invoice is built. The insert or update happens only after all of these pass.
        /// NewMode chooses between insert and update, and it is true again once either path has
        /// finished.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            #region Check

            // The document with id 1 supplies the earliest date allowed for an order. The order
            // date is converted from the date editor's text and stored before the comparison, so
            // it stays on the object even when this check rejects it.
            SanadDATA theFirstSanad = m_SanadDA.GetSanadWithoutDetailsById(1);

            _mySefareshChapData.SefareshDate = m_CommonDA.ShamsiToMiladi(dateEdit_SefareshDate.Text);
            if (_mySefareshChapData.SefareshDate < theFirstSanad.SanadDate)
            {
                XtraMessageBox.Show(this, "تاریخ سفارش ، نمیتواند قبل از تاریخ سند افتتاحیه باشد ");
                return;
            }

            // Convert.ToString turns a null EditValue into an empty string, so a blank or
            // whitespace-only description counts as missing. The error icon appears next to the
            // control and nothing is saved.
            if (Convert.ToString(memoEdit_Description.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(memoEdit_Description, @"لطفا شرح سفارش را وارد نمایید");
                return;
            }

            if (Convert.ToString(memoEdit_SanadCommentLine.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(memoEdit_SanadCommentLine, @"لطفا شرح سند را وارد نمایید");
                return;
            }

            if (lookUpEdit_Customer.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Customer, @"لطفا نام سفارش دهنده را وارد نمایید");
                return;
            }

            // A positive card or cash prepayment needs its matching account lookup; a zero amount
            // needs no selection. An empty amount box converts to 0, so it passes.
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

            #endregion


            // Loads the ledger entry for the chosen card account by joining its three code parts
            // into one lookup code. For example, parts "1", "2" and "3" are looked up as "123",
            // assuming the parts are strings. The prepayment document reads this entry later.
            if (Convert.ToDecimal(textEdit_BeyanehCart.EditValue) > 0)
            {
                _mySefareshChapData.BeyanehCartAccountId = Convert.ToInt32(lookUpEdit_CartAccount.EditValue);
                BankAccountsDATA theBankAccountsDATA =
                    m_BankAccountsDA.GetById(_mySefareshChapData.BeyanehCartAccountId);
                _mySefareshChapData.TheCartAccountSarfasl =
                    m_SarfaslDA.GetSarfaslByCode(theBankAccountsDATA.Col_Code + theBankAccountsDATA.Moien_Code +
                                                 theBankAccountsDATA.Tafzili_Code);
            }
            // The cash box id is also used as the id for fetching its ledger entry, and that entry
            // supplies the codes for the cash line of the prepayment document.
            if (Convert.ToDecimal(textEdit_BeyanehNaghd.EditValue) > 0)
            {
                _mySefareshChapData.CaschId = Convert.ToInt32(lookUpEdit_Cash.EditValue);
                _mySefareshChapData.TheCashSarfasl = m_SarfaslDA.GetByIdByDapper(_mySefareshChapData.CaschId);
            }

            // Applies only when editing an order that already has an invoice and a product is
            // selected. The final price box is reset to 0 and then takes the price of the first
            // invoice item with the same product id. If no item matches, the box stays 0. Only the
            // text box changes here, not the data object.
            if (!NewMode && _mySefareshChapData.InvoiceId > 0 && lookUpEdit_Product.EditValue != null)
            {
                //دریافت قیمت فی سفارش
                textEdit_FinalPrice.EditValue = 0;
                for (int i = 0; i < _mySefareshChapData.TheInvoice.InvoiceItem.Count; i++)
                {
                    if (_mySefareshChapData.TheInvoice.InvoiceItem[i].ProductId ==
                        Convert.ToInt32(lookUpEdit_Product.EditValue))
                    {
                        textEdit_FinalPrice.EditValue = _mySefareshChapData.TheInvoice.InvoiceItem[i].price;
                        break;
                    }
                }
            }


            // Holds the existing order id. An insert replaces it with the id returned by Insert,
            // and an update shows it unchanged in the message.
            int Res = _mySefareshChapData.SefareshChapId;
            _mySefareshChapData.ShomarehKol = Convert.ToInt32(textEdit_ShomarehKol.EditValue);
            _mySefareshChapData.SefareshNumber = Convert.ToInt32(textEdit_SefareshNumber.EditValue);
            _mySefareshChapData.DaftarRabetNumber = Convert.ToString(textEdit_DaftarRabetNumber.EditValue);
            // Both times are stored as zero-padded "HH:mm" strings. For example, a value of 9:05
            // gives hour "9", which is padded to "09", and minute "5", which is padded to "05", so
            // the stored text is "09:05".
            DateTime timeValue = Convert.ToDateTime(timeEdit_SefareshTime.EditValue);
            string hour = timeValue.Hour.ToString();
            if (hour.Length == 1) hour = "0" + hour;
            string Minute = timeValue.Minute.ToString();
            if (Minute.Length == 1) Minute = "0" + Minute;
            _mySefareshChapData.SefareshTime = hour + ":" + Minute;
            _mySefareshChapData.TahvilDate = m_CommonDA.ShamsiToMiladi(dateEdit_TahvilDate.Text);
            DateTime timeValue2 = Convert.ToDateTime(timeEdit_TahvilTime.EditValue);
            hour = timeValue2.Hour.ToString();
            if (hour.Length == 1) hour = "0" + hour;
            Minute = timeValue2.Minute.ToString();
            if (Minute.Length == 1) Minute = "0" + Minute;
            _mySefareshChapData.TahvilTime = hour + ":" + Minute;

            _mySefareshChapData.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            _mySefareshChapData.Description = Convert.ToString(memoEdit_Description.EditValue);
            _mySefareshChapData.SanadCommentLine = Convert.ToString(memoEdit_SanadCommentLine.EditValue);
            _mySefareshChapData.ReferPrice = Convert.ToDecimal(textEdit_ReferPrice.EditValue);
            _mySefareshChapData.Comment = Convert.ToString(textEdit_Comment.EditValue).Trim();
            _mySefareshChapData.BeyanehNaghd = Convert.ToDecimal(textEdit_BeyanehNaghd.EditValue);
            // The account ids are taken from the lookups only for positive amounts. With a zero
            // amount, CaschId or BeyanehCartAccountId keeps whatever value the object already had.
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

            //ورود سند حسابداری
            decimal BeyanehCol = Convert.ToDecimal(textEdit_BeyanehNaghd.EditValue) +
                                 Convert.ToDecimal(textEdit_BeyanehCart.EditValue);
            // The detail lines are cleared before being rebuilt, so repeated clicks or an edited
            // order do not pile up old lines. When the total prepayment is zero, the document
            // keeps no lines and its header is not touched.
            _mySefareshChapData.TheBeyanehSanad.SanadDetails.Clear();
            if (BeyanehCol > 0)
            {
                // SanadNumber2 is derived from SanadNumber1, so the two calls must run in this
                // order. The first number depends on the order date.
                _mySefareshChapData.TheBeyanehSanad.SanadNumber1 =
                    m_SanadDA.RetMaxSanadNumber1(_mySefareshChapData.SefareshDate);
                _mySefareshChapData.TheBeyanehSanad.SanadNumber2 =
                    m_SanadDA.RetMaxSanadNumber2(_mySefareshChapData.TheBeyanehSanad.SanadNumber1);
                _mySefareshChapData.TheBeyanehSanad.Comment = "ثبت سند از طریق برگ سفارش چاپخانه";
                _mySefareshChapData.TheBeyanehSanad.SanadDate = _mySefareshChapData.SefareshDate;
                _mySefareshChapData.TheBeyanehSanad.SanadTime = m_CommonDA.CurrentTimeLong();
                _mySefareshChapData.TheBeyanehSanad.StatusId = 1;
                _mySefareshChapData.TheBeyanehSanad.UserId = _mySefareshChapData.UserId;
                // StatusId 1 and SanadType 61 are fixed values that mark documents created from
                // this form.
                _mySefareshChapData.TheBeyanehSanad.SanadType = 61;

                SanadDetailDATA SanadDetail = new SanadDetailDATA();
                // Each positive prepayment adds one line with its amount in Bed, using the ledger
                // codes loaded earlier. A cash line is added only after TheCashSarfasl has been
                // fetched above, because the same amount check guards both steps.
                if (_mySefareshChapData.BeyanehNaghd > 0)
                {
                    SanadDetail = new SanadDetailDATA();
                    SanadDetail.Col_Code = _mySefareshChapData.TheCashSarfasl.Col_Code;
                    SanadDetail.Moien_Code = _mySefareshChapData.TheCashSarfasl.Moien_Code;
                    SanadDetail.Tafzili_Code = _mySefareshChapData.TheCashSarfasl.Tafzili_Code;
                    SanadDetail.Bed = _mySefareshChapData.BeyanehNaghd;
                    SanadDetail.Bes = 0;
                    SanadDetail.CommentLine = _mySefareshChapData.SanadCommentLine;
                    SanadDetail.TypeLine = "";
                    _mySefareshChapData.TheBeyanehSanad.SanadDetails.Add(SanadDetail);
                }

                if (_mySefareshChapData.BeyanehCart > 0)
                {
                    SanadDetail = new SanadDetailDATA();
                    SanadDetail.Col_Code = _mySefareshChapData.TheCartAccountSarfasl.Col_Code;
                    SanadDetail.Moien_Code = _mySefareshChapData.TheCartAccountSarfasl.Moien_Code;
                    SanadDetail.Tafzili_Code = _mySefareshChapData.TheCartAccountSarfasl.Tafzili_Code;
                    SanadDetail.Bed = _mySefareshChapData.BeyanehCart;
                    SanadDetail.Bes = 0;
                    SanadDetail.CommentLine = _mySefareshChapData.SanadCommentLine;
                    SanadDetail.TypeLine = "";
                    _mySefareshChapData.TheBeyanehSanad.SanadDetails.Add(SanadDetail);
                }

                // The customer line carries the whole prepayment in Bes, so it balances the Bed
                // lines. For example, cash 500000 plus card 300000 gives Bed lines of 500000 and
                // 300000 and a customer line with Bes 800000.
                SanadDetail = new SanadDetailDATA();
                // The customer's Bed codes are used when Col_Code_Bed is not the empty string;
                // otherwise the Bes codes are used. TheCustomer is whatever object the order
                // carries, which after a previous save was loaded from the customer lookup.
                if (_mySefareshChapData.TheCustomer.Col_Code_Bed != "")
                {
                    SanadDetail.Col_Code = _mySefareshChapData.TheCustomer.Col_Code_Bed;
                    SanadDetail.Moien_Code = _mySefareshChapData.TheCustomer.Moien_Code_Bed;
                    SanadDetail.Tafzili_Code = _mySefareshChapData.TheCustomer.Tafzili_Code_Bed;
                }
                else
                {
                    SanadDetail.Col_Code = _mySefareshChapData.TheCustomer.Col_Code_Bes;
                    SanadDetail.Moien_Code = _mySefareshChapData.TheCustomer.Moien_Code_Bes;
                    SanadDetail.Tafzili_Code = _mySefareshChapData.TheCustomer.Tafzili_Code_Bes;
                }

                SanadDetail.Bed = 0;
                SanadDetail.Bes = BeyanehCol;
                SanadDetail.CommentLine = "بابت بیعانه سفارش چاپ " + _mySefareshChapData.SanadCommentLine;
                SanadDetail.TypeLine = "";
                _mySefareshChapData.TheBeyanehSanad.SanadDetails.Add(SanadDetail);
            }

            _mySefareshChapData.HasProductTolidi = checkEdit_HasProductTolidi.Checked;
            _mySefareshChapData.HasTolidFormula = checkEdit_HasTolidFormula.Checked;
            // When production is checked, the production invoice is built. The checks in this
            // block run after the order fields and the prepayment lines are already set, so a
            // failure here leaves them filled on the object.
            if (checkEdit_HasProductTolidi.Checked)
            {
                if (lookUpEdit_Product.EditValue == null)
                {
                    dxErrorProvider1.SetError(lookUpEdit_Product, @"لطفا نام کالای تولیدی را انتخاب کنید ");
                    return;
                }

                // Clears the product error left by an earlier failed attempt. The column filters
                // are cleared before DataRowCount is read, because that count and the loop below
                // cover only rows that pass the view's filter.
                dxErrorProvider1.SetError(lookUpEdit_Product, "");
                gridView1.ClearColumnsFilter();
                if (gridView1.DataRowCount == 0)
                {
                    XtraMessageBox.Show(this, "لیست مواد اولیه را وارد نکرده اید");
                    return;
                }

                _mySefareshChapData.My_Invoice_TolidDATA.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                _mySefareshChapData.My_Invoice_TolidDATA.ProductId = Convert.ToInt32(lookUpEdit_Product.EditValue);
                _mySefareshChapData.My_Invoice_TolidDATA.TheProduct =
                    m_ProductDA.GetByIdByDapper(_mySefareshChapData.My_Invoice_TolidDATA.ProductId);
                _mySefareshChapData.My_Invoice_TolidDATA.ProductCode =
                    _mySefareshChapData.My_Invoice_TolidDATA.TheProduct.ProductCode;
                _mySefareshChapData.My_Invoice_TolidDATA.InvoiceTime = m_CommonDA.CurrentTimeLong();
                _mySefareshChapData.My_Invoice_TolidDATA.InvoiceDate =
                    m_CommonDA.ShamsiToMiladi(dateEdit_SefareshDate.Text);
                _mySefareshChapData.My_Invoice_TolidDATA.InvoiceType = 'T';
                // The invoice comment is the trimmed description cut to at most 150 characters.
                // For example, a 200-character description keeps its first 150 characters.
                if (Convert.ToString(memoEdit_Description.EditValue).Trim().Length > 150)
                {
                    _mySefareshChapData.My_Invoice_TolidDATA.Comment =
                        Convert.ToString(memoEdit_Description.EditValue).Trim().Substring(0, 150);
                }
                else
                {
                    _mySefareshChapData.My_Invoice_TolidDATA.Comment =
                        Convert.ToString(memoEdit_Description.EditValue).Trim();
                }

                _mySefareshChapData.My_Invoice_TolidDATA.Few = Convert.ToDecimal(textEdit_TedadTolidi.EditValue);
                _mySefareshChapData.My_Invoice_TolidDATA.UOMId = _mySefareshChapData.My_Invoice_TolidDATA.TheProduct.UOMId;
                _mySefareshChapData.My_Invoice_TolidDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

                //Get TolidFormulaId
                if (checkEdit_HasTolidFormula.Checked)
                {
                    // With a formula, the formula id is looked up by product id with type 'T'.
                    // Without a formula, the id is 0.
                    TolidFormulaDATA TheTolidFormulaDATA = m_TolidFormulaDA.GetByProductId(Convert.ToInt32(lookUpEdit_Product.EditValue), 'T');
                    _mySefareshChapData.My_Invoice_TolidDATA.TolidFormulaId = TheTolidFormulaDATA.TolidFormulaId;
                }
                else
                {
                    _mySefareshChapData.My_Invoice_TolidDATA.TolidFormulaId = 0;
                }

                // A product whose Model holds this marker value is rejected as a service item and
                // cannot be the produced product.
                if (_mySefareshChapData.My_Invoice_TolidDATA.TheProduct.Model == "#*Not_Article*#")
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nنام کالا نمی تواند یک کار خدماتی باشد ", " ",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // DateOfFirstDaemiSanad is called inside the comparison, and that call sets
                // DaemiSanadFaal through ref. The flag is therefore read only after the call. An
                // invoice date earlier than the returned date is refused with a message, and a
                // true flag stops the save without one.
                bool DaemiSanadFaal = false;
                if (_mySefareshChapData.My_Invoice_TolidDATA.InvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref DaemiSanadFaal))
                {
                    XtraMessageBox.Show(this,
                        "شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                    return;
                }

                if (DaemiSanadFaal) return;

                #region کنترل موجودی انبار

                // The stock check runs before the material rows are copied. A false result stops
                // the save.
                if (!ControlMojodiKala())
                {
                    XtraMessageBox.Show(this, "موجودی کالا به حد کافی نیست");
                    return;
                }

                #endregion

                // The material list is cleared first, so a run that stopped partway through the
                // loop leaves no stale items behind. Each grid row then becomes one item.
                _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Clear();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    Invoice_TolidItemDATA Invoice_TolidItem = new Invoice_TolidItemDATA();

                    // The row type depends on the formula checkbox: rows are read as
                    // Invoice_TolidItemGrid_DapperDATA without a formula and as
                    // TolidFormulaItemFromFormulaGrid_DapperDATA with one. The grid's data source
                    // must therefore match the checkbox state, because the as cast yields null for
                    // any other type.
                    if (!checkEdit_HasTolidFormula.Checked)
                    {
                        Invoice_TolidItemGrid_DapperDATA TheInvoice_TolidItemGrid_DapperDATA =
                            gridView1.GetRow(i) as Invoice_TolidItemGrid_DapperDATA;

                        if (TheInvoice_TolidItemGrid_DapperDATA.TotalPrice < 0 ||
                            TheInvoice_TolidItemGrid_DapperDATA.Price < 0)
                        {
                            XtraMessageBox.Show(this,
                                "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1) + " منفی شده است ، لطفا اصلاح فرمایید", " ",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // The row total is compared at whole-unit precision. Both Few times Price
                        // and TotalPrice are formatted with N0, which rounds to no decimals and
                        // adds group separators, and are then parsed back under the current
                        // culture. For example, 3 times 1250.4 gives 3751.2, which becomes "3,751"
                        // and then 3751, so it matches a stored total of 3751.
                        decimal tempValue1 = Convert.ToDecimal(string.Format("{0:N0}",
                            (TheInvoice_TolidItemGrid_DapperDATA.Few * TheInvoice_TolidItemGrid_DapperDATA.Price)));
                        decimal tempValue2 =
                            Convert.ToDecimal(string.Format("{0:N0}", TheInvoice_TolidItemGrid_DapperDATA.TotalPrice));
                        if (tempValue1 != tempValue2)
                        {
                            XtraMessageBox.Show(this,
                                "کاربر گرامی : \n\nمبلغ جمع خالص در ردیف " + (i + 1) +
                                " با حاصل ضرب تعداد در قیمت برابر نشده است ، لطفا اصلاح فرمایید", " ",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // The quantity must be positive. Row numbers in the messages are
                        // one-based: loop index i is shown as i + 1.
                        if (TheInvoice_TolidItemGrid_DapperDATA.Few <= 0)
                        {
                            XtraMessageBox.Show(this,
                                "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1) + " را اصلاح فرمایید", " ",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // Anbar, product and unit objects are loaded by id for each row, so every
                        // row makes three data-access calls.
                        Invoice_TolidItem.AnbarId = TheInvoice_TolidItemGrid_DapperDATA.AnbarId;
                        Invoice_TolidItem.TheAnbar = m_AnbarDA.GetByIdByDapper(TheInvoice_TolidItemGrid_DapperDATA.AnbarId);
                        Invoice_TolidItem.ProductId = TheInvoice_TolidItemGrid_DapperDATA.ProductId;
                        Invoice_TolidItem.TheProduct =
                            m_ProductDA.GetByIdByDapper(TheInvoice_TolidItemGrid_DapperDATA.ProductId);
                        Invoice_TolidItem.ProductCode = TheInvoice_TolidItemGrid_DapperDATA.ProductCode;

                        Invoice_TolidItem.BaseUOMId = TheInvoice_TolidItemGrid_DapperDATA.BaseUOMId;
                        Invoice_TolidItem.UOMId = TheInvoice_TolidItemGrid_DapperDATA.UOMId;
                        Invoice_TolidItem.TheUOM =
                            m_UOMDA.GetByIdByDapper(TheInvoice_TolidItemGrid_DapperDATA.UOMId);

                        Invoice_TolidItem.FewInUOM = TheInvoice_TolidItemGrid_DapperDATA.FewInUOM;
                        Invoice_TolidItem.Few = TheInvoice_TolidItemGrid_DapperDATA.Few;
                        Invoice_TolidItem.AvePurchasePrice = TheInvoice_TolidItemGrid_DapperDATA.Price;
                        Invoice_TolidItem.Description = TheInvoice_TolidItemGrid_DapperDATA.Description;

                        _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Add(Invoice_TolidItem);
                    }
                    else
                    {
                        TolidFormulaItemFromFormulaGrid_DapperDATA TheTolidFormulaItemFromFormulaGrid_DapperDATA =
                            gridView1.GetRow(i) as TolidFormulaItemFromFormulaGrid_DapperDATA;

                        if (TheTolidFormulaItemFromFormulaGrid_DapperDATA.TotalPrice < 0 ||
                            TheTolidFormulaItemFromFormulaGrid_DapperDATA.Price < 0)
                        {
                            XtraMessageBox.Show(this,
                                "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1) + " منفی شده است ، لطفا اصلاح فرمایید", " ",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        decimal tempValue1 = Convert.ToDecimal(string.Format("{0:N0}",
                            (TheTolidFormulaItemFromFormulaGrid_DapperDATA.Few *
                             TheTolidFormulaItemFromFormulaGrid_DapperDATA.Price)));
                        decimal tempValue2 = Convert.ToDecimal(string.Format("{0:N0}",
                            TheTolidFormulaItemFromFormulaGrid_DapperDATA.TotalPrice));
                        if (tempValue1 != tempValue2)
                        {
                            XtraMessageBox.Show(this,
                                "کاربر گرامی : \n\nمبلغ جمع خالص در ردیف " + (i + 1) +
                                " با حاصل ضرب تعداد در قیمت برابر نشده است ، لطفا اصلاح فرمایید", " ",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // In formula rows, the positivity check and the stored quantity use
                        // NewFew, while the price check above multiplies Few by Price.
                        if (TheTolidFormulaItemFromFormulaGrid_DapperDATA.NewFew <= 0)
                        {
                            XtraMessageBox.Show(this,
                                "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1) + " را اصلاح فرمایید", " ",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        Invoice_TolidItem.AnbarId = TheTolidFormulaItemFromFormulaGrid_DapperDATA.AnbarId;
                        Invoice_TolidItem.TheAnbar =
                            m_AnbarDA.GetByIdByDapper(TheTolidFormulaItemFromFormulaGrid_DapperDATA.AnbarId);
                        Invoice_TolidItem.ProductId = TheTolidFormulaItemFromFormulaGrid_DapperDATA.ProductId;
                        Invoice_TolidItem.TheProduct =
                            m_ProductDA.GetByIdByDapper(TheTolidFormulaItemFromFormulaGrid_DapperDATA.ProductId);
                        Invoice_TolidItem.ProductCode = TheTolidFormulaItemFromFormulaGrid_DapperDATA.ProductCode;
                        Invoice_TolidItem.BaseUOMId = TheTolidFormulaItemFromFormulaGrid_DapperDATA.BaseUOMId;
                        Invoice_TolidItem.UOMId = TheTolidFormulaItemFromFormulaGrid_DapperDATA.UOMId;
                        Invoice_TolidItem.TheUOM =
                            m_UOMDA.GetByIdByDapper(TheTolidFormulaItemFromFormulaGrid_DapperDATA.UOMId);
                        Invoice_TolidItem.FewInUOM = TheTolidFormulaItemFromFormulaGrid_DapperDATA.FewInUOM;
                        Invoice_TolidItem.Few = TheTolidFormulaItemFromFormulaGrid_DapperDATA.NewFew;
                        Invoice_TolidItem.AvePurchasePrice = TheTolidFormulaItemFromFormulaGrid_DapperDATA.Price;
                        Invoice_TolidItem.Description = TheTolidFormulaItemFromFormulaGrid_DapperDATA.Description;

                        _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Add(Invoice_TolidItem);
                    }
                }

                // MohasebehPriceTamamShodeh runs before textEdit_TamamShodehKol is read. The value
                // in that box becomes the invoice price, and it must be greater than zero.
                MohasebehPriceTamamShodeh();

                if (Convert.ToDecimal(textEdit_TamamShodehKol.EditValue) <= 0)
                {
                    XtraMessageBox.Show(this,
                        "قیمت تمام شده محصول مثبت نمی باشد ، لطفا بررسی فرمائید ", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                _mySefareshChapData.My_Invoice_TolidDATA.Price = Convert.ToDecimal(textEdit_TamamShodehKol.EditValue);

                int InvoiceTolidNumber;
                InvoiceTolidNumber = 0;
                // A number is assigned only while InvoiceNumber is 0, so an invoice that already
                // has a number keeps it when the order is saved again.
                if (_mySefareshChapData.My_Invoice_TolidDATA.InvoiceNumber == 0)
                {
                    InvoiceTolidNumber = m_Invoice_TolidDA.MaxInvoiceTolidNumber('T');
                    _mySefareshChapData.My_Invoice_TolidDATA.InvoiceNumber = InvoiceTolidNumber;
                }
            }
            else
            {
                // Without production, the invoice link and the formula flag are reset and an empty
                // invoice object replaces the old one, so no earlier production data goes out with
                // the order.
                _mySefareshChapData.Invoice_TolidId = 0;
                _mySefareshChapData.HasTolidFormula = false;
                _mySefareshChapData.My_Invoice_TolidDATA = new Invoice_TolidDATA();
            }


            if (NewMode)
            {
                Res = m_SefareshChapDA.Insert(_mySefareshChapData);
                XtraMessageBox.Show(this, "طی شماره ثابت \n" + Res + "\n ثبت شد");
            }
            else
            {
                int ConcurrencyError = 0;

                // Update reports a conflict through ConcurrencyError: any non-zero value means the
                // stored order was changed elsewhere and shows the conflict message. In both
                // outcomes the form returns to NewMode and is cleared.
                m_SefareshChapDA.Update(_mySefareshChapData, out ConcurrencyError);

                if (ConcurrencyError != 0)
                {
                    XtraMessageBox.Show(this,
                        "برگ سفارش مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح برگ سفارش ، فرم مربوطه را مجددا باز نمایید",
                        "خطای شبکه ");
                }
                else
                {
                    XtraMessageBox.Show(this, " شماره ثابت \n" + Res + "\n اصلاح شد");
                }

                NewMode = true;
            }

            // ClearMyForm runs while the old data object is still in place, because it reads that
            // object's SefareshType to fetch the next order number.
            ClearMyForm();

            //Initial Data Part
            char TempSefareshType = _mySefareshChapData.SefareshType;
            // The fresh object keeps the previous order type and loads the customer still selected
            // in the lookup. ClearMyForm does not reset that lookup, and the prepayment document
            // reads this customer on the next save.
            _mySefareshChapData = new SefareshChapDATA();
            _mySefareshChapData.TheCustomer =
                m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
            _mySefareshChapData.SefareshType = TempSefareshType;

            dateEdit_SefareshDate.Select();
        }

        /// <summary>
        /// Resets the editors for the next order and fills the running numbers from data access for
        /// the year of the current date. It does not change the customer, cash or card lookups.
        /// </summary>
        private void ClearMyForm()
        {
            labelControl_InvoiceF_Number.Visible = false;
            dateEdit_SefareshDate.EditValue = DateTime.Now;
            dateEdit_TahvilDate.EditValue = DateTime.Now;
            // The year is the leading four characters of the date editor's display text. It is
            // read right after the date is set to now, so it is the current year in the editor's
            // format, and both numbering calls use it.
            int YearController = Convert.ToInt32(dateEdit_SefareshDate.Text.Substring(0, 4));
            textEdit_ShomarehKol.EditValue = m_SefareshChapDA.MaxSefareshKolChap(YearController);
            // The per-type order number depends on _mySefareshChapData.SefareshType, so the object
            // must be set before this method is called.
            textEdit_SefareshNumber.EditValue =
                m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, YearController);
            textEdit_DaftarRabetNumber.EditValue = "";
            // Both time editors start from the same current time string returned by m_CommonDA.
            string CurrentTime = m_CommonDA.CurrentTimeLong();
            timeEdit_SefareshTime.EditValue = CurrentTime;
            timeEdit_TahvilTime.EditValue = CurrentTime;
            memoEdit_Description.EditValue = "";
            memoEdit_SanadCommentLine.EditValue = "";
            textEdit_ReferPrice.EditValue = 0;
            textEdit_FinalPrice.EditValue = 0;
            textEdit_BeyanehNaghd.EditValue = 0;
            textEdit_BeyanehCart.EditValue = 0;
            textEdit_Comment.EditValue = "";

            // After the material rows are removed, the formula option is unchecked and the
            // production checkbox is enabled again for the next order.
            myJustDelAllRow();
            checkEdit_HasTolidFormula.Checked = false;
            checkEdit_HasProductTolidi.Enabled = true;
        }
    }
}
