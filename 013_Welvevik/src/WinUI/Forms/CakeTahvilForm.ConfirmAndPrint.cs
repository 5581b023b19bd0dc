/*
 * Turns a confirmed cake order into a sales invoice and prints delivery receipts.
 * simpleButton_Taeed_Click checks the payment split against the payable amount. It builds one
 * invoice with a single row from the order's first item, plus a delivery-fee adjustment when there
 * is a fee. After saving, it marks the order delivered, links the invoice and driver, and fills
 * report data sets for the customer and driver receipts. PrintTahvilCakeToCustomer and
 * PrintTahvilCakeToDriver render those data sets from a saved user layout or from the form's
 * report component. The EditValueChanged handlers keep tax, Avarez and the payable amount in step,
 * and the shared _Error flag lets FormClosing keep the form open after a failed check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors.Controls;

namespace Welvevik.WinUI.Forms
{
    public partial class CakeTahvilForm : MySimpleBaseFixedForm
    {
        #region Events
        /// <summary>
        /// Validates the entered payments, saves the delivery as a sales invoice and prints the
        /// receipts. Each failed check sets _Error, which CakeTahvilForm_FormClosing reads to
        /// cancel a close, so the form stays open for correction.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Cleared first so a failure left over from an earlier click does not block this
            // attempt.
            _Error = false;

            // Convert.ToDecimal turns a null EditValue into 0, so an empty amount field counts as
            // zero in this check and the ones below.
            if (Convert.ToDecimal(textEdit_Naghd.EditValue) < 0 || Convert.ToDecimal(textEdit_Nesiyeh.EditValue) < 0 || Convert.ToDecimal(textEdit_Pos.EditValue) < 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبالغ نقد ، نسیه و کارت نباید منفی باشند");
                _Error = true;
                return;
            }

            // The three parts must add up exactly to the payable amount. With a payable amount of
            // 1,031,000, cash 531,000, credit 0 and card 500,000 pass, while card 400,000 fails.
            if (Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Nesiyeh.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue) != Convert.ToDecimal(textEdit_GhabelePardakht.EditValue))
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجمع مبالغ نقد ، نسیه و کارت با مبلغ قابل پرداخت برابر نمی باشد");
                _Error = true;
                return;
            }

            // A card amount needs a bank account to post to; a zero card amount may leave the
            // account empty.
            if (lookUpEdit_CartBank.EditValue == null && Convert.ToDecimal(textEdit_Pos.EditValue) > 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nحساب متصل به کارت مشخص نشده است");
                _Error = true;
                return;
            }

            // With no order loaded there is nothing to record, so the form closes without an
            // error.
            if (my_SefareshCakeData == null)
            {
                _Error = false;
                Close();
                return;
            }

            //تعریف متغیر فاکتور
            InvoiceData tmpInvoiceData = new InvoiceData();

            // When TahvilType is 1, the invoice is flagged as an outer order and gets an
            // InvoiceVaseteh entry. That entry records the chosen courier from lookUpEdit_Peik,
            // with the delivery fee as its Value_Porsant.
            if(my_SefareshCakeData.TahvilType==1)
            {
                tmpInvoiceData.Outer_Order = true;

                InvoiceVasetehDATA tmpInvoiceVasetegiData = new InvoiceVasetehDATA();
                tmpInvoiceVasetegiData.InvoiceId = tmpInvoiceData.InvoiceId;
                tmpInvoiceVasetegiData.SanadId = tmpInvoiceData.SanadId;
                // Convert.ToInt32 yields 0 when no courier is picked.
                tmpInvoiceVasetegiData.VasetehId = Convert.ToInt32(lookUpEdit_Peik.EditValue);
                tmpInvoiceVasetegiData.Value_Porsant = Convert.ToDecimal(textEdit_Kerayeh.EditValue);
                tmpInvoiceVasetegiData.SefareshCakeId = my_SefareshCakeData.SefareshCakeId;
                tmpInvoiceData.TheInvoiceVaseteh.Add(tmpInvoiceVasetegiData);
            }


            // The shown delivery date is a Shamsi string and is converted to a Gregorian date for
            // the invoice.
            tmpInvoiceData.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_TahvilDate.Text);

            bool newSefreshCake;
            newSefreshCake = false;
            // Invoices dated before the date returned by DateOfFirstDaemiSanad are rejected. The
            // same call can set newSefreshCake through the ref argument.
            if (tmpInvoiceData.InvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref newSefreshCake))
            {
                XtraMessageBox.Show(this, "شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                _Error = true;
                return;
            }

            // When the call above set the flag, the handler stops here without saving and without
            // setting _Error.
            if (newSefreshCake)
                return;

            tmpInvoiceData.CustomerId = my_SefareshCakeData.CustomerId;
            tmpInvoiceData.theCustomer = my_SefareshCakeData.TheCustomer;
            tmpInvoiceData.UserId = HomePageForm.CurrentUser_Data.UserId;
            tmpInvoiceData.StatusId = 1;
            tmpInvoiceData.TimeUser = m_CommonDA.CurrentTimeLong();
            tmpInvoiceData.InvoiceType = 'F';
            // The invoice number comes from MaxInvoiceNumber for the same type letter 'F' set on
            // InvoiceType.
            tmpInvoiceData.InvoiceNumber = m_InvoiceDA.MaxInvoiceNumber('F');

            //مقادیر دیگر صورتحساب فروش
            tmpInvoiceData.TotalProduct = 0;
            tmpInvoiceData.SubTotalPrice = 0;
            tmpInvoiceData.TotalVazn = 0;
            tmpInvoiceData.Description = "تحویل کیک به شماره " + my_SefareshCakeData.SefareshCakeNumber.ToString();
            tmpInvoiceData.SumMaliatSatri = 0;
            tmpInvoiceData.SumAvarezSatri = 0;
            tmpInvoiceData.SumTakhfifSatri = 0;
            tmpInvoiceData.MohlatTasviyehRaas = 0;
            // The invoice total is the full payable amount, including the delivery fee.
            tmpInvoiceData.TotalPrice = Convert.ToDecimal(textEdit_SefareshTotalPrice.EditValue);

            InvoiceItemData tmpInvoiceItemData = new InvoiceItemData();
            // Only the order's first item becomes an invoice row, so the order must have at least
            // one item for this indexing to succeed.
            tmpInvoiceItemData.AnbarId = my_SefareshCakeData.TheSefareshCakeItem[0].AnbarId;
            tmpInvoiceItemData.ProductId = my_SefareshCakeData.TheSefareshCakeItem[0].ProductId;
            tmpInvoiceItemData.ProductCode = my_SefareshCakeData.TheSefareshCakeItem[0].ProductCode;
            tmpInvoiceItemData.FewBox = 1;
            // Base and selling units are both the product's own unit, with one unit per box, so
            // Few counts directly in that unit.
            tmpInvoiceItemData.BaseUOMId = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.UOMId;
            tmpInvoiceItemData.UOMId = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.UOMId;
            tmpInvoiceItemData.FewInUOM = 1;
            tmpInvoiceItemData.Few = Convert.ToDecimal(textEdit_Few.EditValue);

            // The invoice totals start at zero and take this single row's quantity and weight.
            tmpInvoiceData.TotalProduct = tmpInvoiceData.TotalProduct + tmpInvoiceItemData.Few;
            tmpInvoiceData.TotalVazn = tmpInvoiceData.TotalVazn + tmpInvoiceItemData.Vazn;

            tmpInvoiceItemData.Maliat = Convert.ToDecimal(textEdit_Maliat.EditValue);
            // Formatting with N0 and parsing back rounds the tax to a whole number. Avarez, the
            // row subtotal and the discount are rounded the same way below.
            tmpInvoiceItemData.Maliat = Convert.ToDecimal(string.Format("{0:N0}", tmpInvoiceItemData.Maliat));
            tmpInvoiceItemData.Avarez = Convert.ToDecimal(textEdit_Avarez.EditValue);
            tmpInvoiceItemData.Avarez = Convert.ToDecimal(string.Format("{0:N0}", tmpInvoiceItemData.Avarez));

            //جمع مالیات وعوارض سطرها محاسبه میشود
            tmpInvoiceData.SumMaliatSatri = tmpInvoiceData.SumMaliatSatri + tmpInvoiceItemData.Maliat;
            tmpInvoiceData.SumAvarezSatri = tmpInvoiceData.SumAvarezSatri + tmpInvoiceItemData.Avarez;

            tmpInvoiceItemData.price = Convert.ToDecimal(textEdit_Price.EditValue);
            // The row subtotal is the pre-discount price total from textEdit_TotalPrice.
            tmpInvoiceItemData.SubTotalPrice = Convert.ToDecimal(textEdit_TotalPrice.EditValue);
            tmpInvoiceItemData.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", tmpInvoiceItemData.SubTotalPrice));
            tmpInvoiceItemData.DiscountPercent = 0;
            tmpInvoiceItemData.DiscountValue = Convert.ToDecimal(textEdit_Discount.EditValue);
            tmpInvoiceItemData.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", tmpInvoiceItemData.DiscountValue));

            // The row discount is a fixed amount with a zero percent, and it becomes the invoice's
            // line-discount sum.
            tmpInvoiceData.SumTakhfifSatri = tmpInvoiceData.SumTakhfifSatri + tmpInvoiceItemData.DiscountValue;

            // The row total is the payable amount less tax, Avarez and the delivery fee. With a price of 1,000,000,
            // a discount of 100,000, tax of 81,000, Avarez of 0 and a fee of 50,000, the payable
            // amount is 1,031,000 and this row holds 900,000, without the delivery
            // fee.
            tmpInvoiceItemData.TotalPrice = Convert.ToDecimal(textEdit_SefareshTotalPrice.EditValue);
            // The payable amount is rounded to a whole number before tax, Avarez and the fee are
            // taken off it.
            tmpInvoiceItemData.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", tmpInvoiceItemData.TotalPrice));
            tmpInvoiceItemData.TotalPrice = tmpInvoiceItemData.TotalPrice - tmpInvoiceItemData.Maliat - tmpInvoiceItemData.Avarez - Convert.ToDecimal(textEdit_Kerayeh.EditValue);

            //محاسبه جمع خالص کل ردیفها
            tmpInvoiceData.SubTotalPrice = tmpInvoiceData.SubTotalPrice + tmpInvoiceItemData.TotalPrice;

            // The row description carries the order item's TextOnCake.
            tmpInvoiceItemData.Description = my_SefareshCakeData.TheSefareshCakeItem[0].TextOnCake;
            tmpInvoiceItemData.AvePurchasePrice = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.AvePurchasePrice;
            tmpInvoiceItemData.PurchasePrice = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.PurchasePrice;

            //مدت زمان کار کارشناس فروش به دقیقه
            tmpInvoiceItemData.TimeWork = 1;

            // The invoice holds exactly one item row, built from the values above.
            tmpInvoiceData.InvoiceItem.Add(tmpInvoiceItemData);

            //نوع تسویه
            tmpInvoiceData.TasviehDate = tmpInvoiceData.InvoiceDate;
            tmpInvoiceData.EndComment = "تحویل کیک به شماره " + my_SefareshCakeData.SefareshCakeNumber.ToString();

            // The settlement split copies the validated cash, credit and card amounts. The
            // settlement date equals the invoice date.
            tmpInvoiceData.FNaghd = Convert.ToDecimal(textEdit_Naghd.EditValue);
            tmpInvoiceData.CaschId = Convert.ToInt32(lookUpEdit_Sandogh.EditValue);
            // The cash account record is loaded by id so the invoice carries the full object along
            // with CaschId.
            tmpInvoiceData.theCasch = m_SarfaslDA.GetByIdByDapper(tmpInvoiceData.CaschId);
            tmpInvoiceData.FNesieh = Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
            tmpInvoiceData.FCart = Convert.ToDecimal(textEdit_Pos.EditValue);
            // Convert.ToInt32 gives 0 for an unselected account, and the check below then skips
            // the lookup.
            tmpInvoiceData.BankAccountIdForCart = Convert.ToInt32(lookUpEdit_CartBank.EditValue);
            if (tmpInvoiceData.BankAccountIdForCart > 0)
            {
                tmpInvoiceData.TheBankAccountForCart = m_BankAccountsDA.GetById(tmpInvoiceData.BankAccountIdForCart);
            }

            // A delivery fee above zero is stored as a fixed, non-percent adjustment whose base
            // and amount are both the fee. Its type comes from lookUpEdit_Ezafat, and it is added
            // to TotalCharge.
            if (Convert.ToDecimal(textEdit_Kerayeh.EditValue) > 0)
            {
                InvoiceAdjustmentDATA tmpInvoiceAdjustmentData = new InvoiceAdjustmentDATA();
                tmpInvoiceAdjustmentData.InvoiceId = tmpInvoiceData.InvoiceId;
                tmpInvoiceAdjustmentData.AdjustmentId = Convert.ToInt32(lookUpEdit_Ezafat.EditValue);
                tmpInvoiceAdjustmentData.Ispercent = false;
                tmpInvoiceAdjustmentData.BaseValue = Convert.ToDecimal(textEdit_Kerayeh.EditValue);

                tmpInvoiceAdjustmentData.Amount = Convert.ToDecimal(textEdit_Kerayeh.EditValue);

                // The adjustment comment names the orderer shown in textEdit_SefareshDahandehName.
                tmpInvoiceAdjustmentData.CommentLine ="بابت کرایه حمل کیک " + textEdit_SefareshDahandehName.EditValue;

                tmpInvoiceData.TheInvoiceAdjustment.Add(tmpInvoiceAdjustmentData);

                tmpInvoiceData.TotalCharge = tmpInvoiceData.TotalCharge + tmpInvoiceAdjustmentData.Amount;
            }

            int invoiceId;

            // Insert returns the new invoice id; a result of 0 or less ends the handler with no
            // status change, no receipt and no message.
            invoiceId = m_InvoiceDA.Insert(tmpInvoiceData, false, "", false);

            if (invoiceId > 0)
            {
                // The saved id is written back so the invoice object kept on the order matches the
                // stored record.
                tmpInvoiceData.InvoiceId = invoiceId;

                //وضعیت سفارش کیک به تحویل شده تغییر میکند
                m_SefareshCakeDA.UpdateStatus(my_SefareshCakeData.SefareshCakeId, 1);
                // driverId stays 0 unless delivery by courier is ticked and a courier is chosen,
                // and that value is stored against the order.
                int driverId = 0;
                if (checkEdit_Peik.Checked && lookUpEdit_Peik.EditValue != null)
                {
                    driverId = Convert.ToInt32(lookUpEdit_Peik.EditValue);
                }
                // The receipt sections below read totals and the fee from this invoice object, so
                // it is attached before printing.
                my_SefareshCakeData.TheInvoice = tmpInvoiceData;
                m_SefareshCakeDA.UpdateInvoiceIdDriverId(my_SefareshCakeData.SefareshCakeId, invoiceId, driverId);

                #region قالب کاغذ چاپ رسید تحویل کیک به مشتری
                //قالب کاغذ چاپ رسید تحویل کیک به مشتری
                if (checkEdit_PrintInvoice.Checked)
                {
                    decimal tmpKerayeh;
                    tmpKerayeh = 0;
                    // This handler adds at most one adjustment, the delivery fee, so the first
                    // adjustment's amount is the fee, or 0 when there is none.
                    if (my_SefareshCakeData.TheInvoice.TheInvoiceAdjustment.Count > 0)
                    {
                        tmpKerayeh = my_SefareshCakeData.TheInvoice.TheInvoiceAdjustment[0].Amount;
                    }
                    stiDataSet.SefareshCakeTahvilToCustomer_DataSet myDs;
                    myDs = new stiDataSet.SefareshCakeTahvilToCustomer_DataSet();
                    DataRow row = myDs.Tables["اطلاعات سفارش کیک"].NewRow();
                    row["SefareshCakeId"] = my_SefareshCakeData.SefareshCakeId;
                    row["SefareshCakeNumber"] = my_SefareshCakeData.SefareshCakeNumber;
                    row["SefareshDate"] = my_SefareshCakeData.SefareshDate;
                    row["SefareshTime"] = my_SefareshCakeData.SefareshTime;
                    row["TahvilDate"] = my_SefareshCakeData.TahvilDate;
                    row["TahvilTime"] = my_SefareshCakeData.TahvilTime;
                    row["ProductCode"] = my_SefareshCakeData.TheSefareshCakeItem[0].ProductCode;
                    row["SefareshDahandehName"] = my_SefareshCakeData.SefareshDahandehName;
                    row["SefareshDahandehTel"] = my_SefareshCakeData.SefareshDahandehTel;
                    row["TahivilGirandehName"] = my_SefareshCakeData.TahivilGirandehName;
                    row["TahivilGirandehTel"] = my_SefareshCakeData.TahivilGirandehTel;
                    row["Few"] = my_SefareshCakeData.TheInvoice.TotalProduct;
                    // The receipt shows the order price without the fee. With a total of 1,031,000
                    // and a fee of 50,000, TotalPrice reads 981,000.
                    row["TotalPrice"] = my_SefareshCakeData.TheInvoice.TotalPrice - tmpKerayeh;
                    // The prepayment is the cash and card deposits taken when the order was
                    // placed.
                    row["PishPardakht"] = my_SefareshCakeData.BeyanehNaghd + my_SefareshCakeData.BeyanehCart;
                    row["Kerayeh"] = tmpKerayeh;
                    // Mandeh is the invoice total, fee included, minus the deposits. With a total
                    // of 1,031,000 and deposits of 300,000, it is 731,000.
                    row["Mandeh"] = my_SefareshCakeData.TheInvoice.TotalPrice - (my_SefareshCakeData.BeyanehNaghd + my_SefareshCakeData.BeyanehCart);
                    row["UserName"] = HomePageForm.CurrentUser_Data.UserName;
                    row["TahvilAddress"] = my_SefareshCakeData.TahvilAddress;
                    
                    row["CakeName"] = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.ProductName;
                    row["AlbumCakeCode"] = my_SefareshCakeData.TheSefareshCakeItem[0].AlbumCakeCode;

                    //اضافی
                    row["Naghd"] = tmpInvoiceData.FNaghd;
                    // Cash, card and credit on the customer receipt come from this invoice's
                    // settlement split.
                    row["Cart"] = tmpInvoiceData.FCart;
                    row["Nesiyeh"] = tmpInvoiceData.FNesieh;

                    myDs.Tables["اطلاعات سفارش کیک"].Rows.Add(row);

                    int fewprint = 0;
                    // The value stored under TahvilCakeToCustomerFewPrint is used as the copy
                    // count.
                    fewprint = m_InvoicePrintSettingDA.GetIdByName("TahvilCakeToCustomerFewPrint");


                    // A positive count prints that many copies directly; otherwise the receipt
                    // opens in a modal preview form that is disposed when it closes.
                    if (fewprint > 0)
                    {
                        PrintTahvilCakeToCustomer(myDs, true, fewprint);

                    }
                    else
                    {
                        // The using block disposes the preview form once ShowDialog returns.
                        using (var frm = new PreviewReport.TahvilCakeToCustomer_PreviewReport(myDs))
                            frm.ShowDialog();
                    }
                }
                #endregion

                #region قالب کاغذ چاپ رسید تحویل کیک به پیک

                //قالب کاغذ چاپ رسید تحویل کیک به پیک
                if (checkEdit_PrintTahvilToDriver.Checked && checkEdit_Peik.Checked && lookUpEdit_Peik.EditValue != null)
                {
                    // The driver receipt is built the same way as the customer one, without the
                    // payment-split columns, and with the courier's name added.
                    decimal tmpKerayeh;
                    tmpKerayeh = 0;
                    if (my_SefareshCakeData.TheInvoice.TheInvoiceAdjustment.Count > 0)
                    {
                        tmpKerayeh = my_SefareshCakeData.TheInvoice.TheInvoiceAdjustment[0].Amount;
                    }

                    stiDataSet.SefareshCakeTahvilToDriver_DataSet myDs;
                    myDs = new stiDataSet.SefareshCakeTahvilToDriver_DataSet();
                    DataRow row = myDs.Tables["اطلاعات سفارش کیک"].NewRow();
                    row["SefareshCakeId"] = my_SefareshCakeData.SefareshCakeId;
                    row["SefareshCakeNumber"] = my_SefareshCakeData.SefareshCakeNumber;
                    row["SefareshDate"] = my_SefareshCakeData.SefareshDate;
                    row["SefareshTime"] = my_SefareshCakeData.SefareshTime;
                    row["TahvilDate"] = my_SefareshCakeData.TahvilDate;
                    row["TahvilTime"] = my_SefareshCakeData.TahvilTime;
                    row["ProductCode"] = my_SefareshCakeData.TheSefareshCakeItem[0].ProductCode;
                    row["SefareshDahandehName"] = my_SefareshCakeData.SefareshDahandehName;
                    row["SefareshDahandehTel"] = my_SefareshCakeData.SefareshDahandehTel;
                    row["TahivilGirandehName"] = my_SefareshCakeData.TahivilGirandehName;
                    row["TahivilGirandehTel"] = my_SefareshCakeData.TahivilGirandehTel;
                    row["Few"] = my_SefareshCakeData.TheInvoice.TotalProduct;
                    row["TotalPrice"] = my_SefareshCakeData.TheInvoice.TotalPrice - tmpKerayeh;
                    row["PishPardakht"] = my_SefareshCakeData.BeyanehNaghd + my_SefareshCakeData.BeyanehCart;
                    row["Kerayeh"] = tmpKerayeh;
                    row["Mandeh"] = my_SefareshCakeData.TheInvoice.TotalPrice - (my_SefareshCakeData.BeyanehNaghd + my_SefareshCakeData.BeyanehCart);
                    row["UserName"] = HomePageForm.CurrentUser_Data.UserName;
                    row["TahvilAddress"] = my_SefareshCakeData.TahvilAddress;
                    if (checkEdit_Peik.Checked && lookUpEdit_Peik.EditValue != null)
                    {
                        // The courier's display text from the lookup is printed, not its id.
                        row["DriverName"] = lookUpEdit_Peik.Text;
                    }
                    else
                    {
                        row["DriverName"] = "";
                    }
                    row["CakeName"] = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.ProductName;
                    row["AlbumCakeCode"] = my_SefareshCakeData.TheSefareshCakeItem[0].AlbumCakeCode;

                    myDs.Tables["اطلاعات سفارش کیک"].Rows.Add(row);

                    int fewprint = 0;
                    // The copy count for the driver receipt is read from
                    // TahvilCakeToDriverFewPrint; a value of 0 or less opens the preview instead.
                    fewprint = m_InvoicePrintSettingDA.GetIdByName("TahvilCakeToDriverFewPrint");


                    if (fewprint > 0)
                    {
                        PrintTahvilCakeToDriver(myDs, true, fewprint);

                    }
                    else
                    {
                        using (var frm = new PreviewReport.TahvilCakeToDriver_PreviewReport(myDs))
                            frm.ShowDialog();
                    }
                }
                #endregion

                // The success message shows the number given to the new sales invoice.
                XtraMessageBox.Show(this, "تحویل کیک ، طی فاکتور فروش شماره " + tmpInvoiceData.InvoiceNumber.ToString() + " ثبت شد");
            }
        }

        /// <summary>
        /// Renders the customer receipt from the given data set and prints fewPrint copies when
        /// directPrint is set, or shows the report when it is not. A layout saved under this
        /// machine's settings takes priority over the form's report component.
        /// </summary>
        private void PrintTahvilCakeToCustomer(stiDataSet.SefareshCakeTahvilToCustomer_DataSet _myDs, bool directPrint, int fewPrint)
        {
            #region قالب کاغذ چاپ تحویل کیک به میهمان
            //تحویل کیک به میهمان
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            // PagePainting is a static event, so the handler is removed before it is added. This
            // keeps it attached once however many receipts are printed.
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            // The printer and the saved layout name are per-machine settings, looked up by the
            // trimmed, lower-cased host name.
            string tmpPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultTahvilCakeToCustomerPrinterName");
            string tmpRepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "SefareshCakeTahvilToCustomer_RepDefaultName");
            // Setting DontAskSaveReport stops the report designer from asking to save changes.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            //اگر گزارش پیش فرضی وجود داشت
            if (tmpRepDefaultName != "" && tmpRepDefaultName != m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                // A layout name other than empty and the default-design label selects a stored
                // user layout, which is loaded into a fresh report.
                StiUserReportDATA tmpStiFileData;
                tmpStiFileData = m_StiUserReportDA.GetByReportName("SefareshCakeTahvilToCustomer", tmpRepDefaultName);

                //اگر فایل گزارسازی آنلاین حذف شده
                if (tmpStiFileData == null)
                {
                    // When the named layout is no longer stored, the user is told and nothing is
                    // printed.
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }

                Stimulsoft.Report.StiReport myReport2;
                myReport2 = new Stimulsoft.Report.StiReport();

                // The report title is the form caption plus the order number from the first row of
                // the data set.
                myReport2.ReportName = Text + @"- سفارش کیک شماره " + _myDs.Tables[0].Rows[0]["SefareshCakeNumber"];

                //بازسازی گزارش از فایل ساخت گزارسازی آنلاین بر روی سرور
                myReport2.Load(tmpStiFileData.StiReportFileStream);

                // A printer name is set only for direct printing; when showing, the report keeps
                // its own settings.
                if (directPrint)
                {
                    myReport2.PrinterSettings.PrinterName = tmpPrinterName;
                }
                // Data is registered after compiling and before rendering, so the rendered pages
                // hold the row built by the caller.
                myReport2.Compile();
                myReport2.RegData("جدول اطلاعات تحویل کیک", _myDs);
                myReport2.Render();
                myReport2.Dictionary.Synchronize();

                if (directPrint)
                {
                    // With no stored printer the first argument is true, and with one stored it is
                    // false.
                    if (tmpPrinterName == "")
                    {
                        // Convert.ToInt16 throws an OverflowException for a copy count above
                        // 32,767.
                        myReport2.Print(true, Convert.ToInt16(fewPrint));//UseDefault
                    }
                    else
                    {
                        myReport2.Print(false, Convert.ToInt16(fewPrint));//No Dialog
                    }
                }
                else
                {
                    if (tmpPrinterName == "")
                    {
                        myReport2.Show(true);//Use Default
                    }
                    else
                    {
                        myReport2.Show();
                    }
                }
                // The stored-layout path ends here, so the form's own report component is used
                // only when no layout is chosen.
                return;
            }

            //شروع چاپ گزارش
            //با فرض گزینه پیش نمایش در نظر گرفته میشود
            stiReport_sefareshCakeTahvilToCustomer.ReportName = Text + @"- سفارش کیک شماره " + _myDs.Tables[0].Rows[0]["SefareshCakeNumber"];
            try
            {
                //چاپ مستقیم
                if (directPrint)
                {
                    stiReport_sefareshCakeTahvilToCustomer.PrinterSettings.PrinterName = tmpPrinterName;
                }

                stiReport_sefareshCakeTahvilToCustomer.Compile();
                stiReport_sefareshCakeTahvilToCustomer.RegData("جدول اطلاعات تحویل کیک", _myDs);
                stiReport_sefareshCakeTahvilToCustomer.Render();
                stiReport_sefareshCakeTahvilToCustomer.Dictionary.Synchronize();

                //چاپ گزارش
                if (directPrint)
                {
                    if (tmpPrinterName == "")// جویا شدن چاپگر و چاپ
                    {
                        stiReport_sefareshCakeTahvilToCustomer.Print(true, Convert.ToInt16(fewPrint));//UseDefault
                    }
                    else//چاپگر پیش فرض
                    {
                        stiReport_sefareshCakeTahvilToCustomer.Print(false, Convert.ToInt16(fewPrint));//No Dialog
                    }
                }
                else// نمایش
                {
                    if (tmpPrinterName == "")// در صورت عدم وجود چاپک پیش فرض برای پیش نمایش
                    {
                        stiReport_sefareshCakeTahvilToCustomer.Show(true);//Use Default
                    }
                    else
                    {
                        stiReport_sefareshCakeTahvilToCustomer.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere in this path shows the exception message and closes the form.
                // _Error is false at that point, so FormClosing does not cancel the close.
                XtraMessageBox.Show(ex.Message);
                Close();
            }
            #endregion
        }

        /// <summary>
        /// Renders the driver receipt in the same way as the customer receipt, with the driver
        /// printer, driver layout setting and driver report component.
        /// </summary>
        private void PrintTahvilCakeToDriver(stiDataSet.SefareshCakeTahvilToDriver_DataSet _myDs, bool directPrint, int fewPrint)
        {
            #region قالب کاغذ چاپ رسید تحویل کیک به پیک
            //تحویل کیک به پیک
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            // Removing the handler before adding it keeps it attached once on the static event.
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            // The printer and layout name are read from this machine's settings under the driver
            // keys.
            string tmpPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultTahvilCakeToDriverPrinterName");
            string tmpRepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "SefareshCakeTahvilToDriver_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            //اگر گزارش پیش فرضی وجود داشت
            if (tmpRepDefaultName != "" && tmpRepDefaultName != m_CommonDA.SafeFarsiStr("طرح پیش فرض"))
            {
                // A stored driver layout is loaded into a fresh report; if it has been deleted,
                // the user is told and nothing is printed.
                StiUserReportDATA tmpStiFileData;
                tmpStiFileData = m_StiUserReportDA.GetByReportName("SefareshCakeTahvilToDriver", tmpRepDefaultName);

                //اگر فایل گزارسازی آنلاین حذف شده
                if (tmpStiFileData == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }

                Stimulsoft.Report.StiReport myReport2;
                myReport2 = new Stimulsoft.Report.StiReport();

                myReport2.ReportName = Text + @"- سفارش کیک شماره " + _myDs.Tables[0].Rows[0]["SefareshCakeNumber"];

                //بازسازی گزارش از فایل ساخت گزارسازی آنلاین بر روی سرور
                myReport2.Load(tmpStiFileData.StiReportFileStream);
                // As in the customer version, the loaded layout also gets the stored printer name
                // before compiling.
                if (directPrint)
                {
                    myReport2.PrinterSettings.PrinterName = tmpPrinterName;
                }
                myReport2.Compile();
                // The driver data set is registered under the name the driver layouts read.
                myReport2.RegData("جدول اطلاعات سفارش کیک", _myDs);
                myReport2.Render();
                myReport2.Dictionary.Synchronize();

                // Copies and dialog follow the same rules as the customer receipt: true prompts
                // when no printer is stored, and false prints to the stored printer.
                if (directPrint)
                {
                    if (tmpPrinterName == "")
                    {
                        myReport2.Print(true, Convert.ToInt16(fewPrint));//UseDefault
                    }
                    else
                    {
                        myReport2.Print(false, Convert.ToInt16(fewPrint));//No Dialog
                    }
                }
                else
                {
                    if (tmpPrinterName == "")
                    {
                        myReport2.Show(true);//Use Default
                    }
                    else
                    {
                        myReport2.Show();
                    }
                }
                // Returns so the form's driver report component is used only when no stored layout
                // is chosen.
                return;
            }

            //شروع چاپ گزارش
            //با فرض گزینه پیش نمایش در نظر گرفته میشود
            stiReport_sefareshCakeTahvilToDriver.ReportName = Text + @"- سفارش کیک شماره " + _myDs.Tables[0].Rows[0]["SefareshCakeNumber"];
            try
            {
                //چاپ مستقیم
                if (directPrint)
                {
                    stiReport_sefareshCakeTahvilToDriver.PrinterSettings.PrinterName = tmpPrinterName;
                }

                // The order is compile, register data, render, then print or show, as in the
                // stored-layout path.
                stiReport_sefareshCakeTahvilToDriver.Compile();
                stiReport_sefareshCakeTahvilToDriver.RegData("جدول اطلاعات سفارش کیک", _myDs);
                stiReport_sefareshCakeTahvilToDriver.Render();
                stiReport_sefareshCakeTahvilToDriver.Dictionary.Synchronize();

                //چاپ گزارش
                if (directPrint)
                {
                    if (tmpPrinterName == "")// جویا شدن چاپگر و چاپ
                    {
                        stiReport_sefareshCakeTahvilToDriver.Print(true, Convert.ToInt16(fewPrint));//UseDefault
                    }
                    else//چاپگر پیش فرض
                    {
                        stiReport_sefareshCakeTahvilToDriver.Print(false, Convert.ToInt16(fewPrint));//No Dialog
                    }
                }
                else// نمایش
                {
                    if (tmpPrinterName == "")// در صورت عدم وجود چاپک پیش فرض برای پیش نمایش
                    {
                        stiReport_sefareshCakeTahvilToDriver.Show(true);//Use Default
                    }
                    else
                    {
                        stiReport_sefareshCakeTahvilToDriver.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception shows its message and closes the form.
                XtraMessageBox.Show(ex.Message);
                Close();
            }
            #endregion
        }

        //چاپ درصفحه پیش نمایش گزارش
        private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            // The font size is scaled by the page zoom so the caption keeps the same size relative
            // to the page at any preview zoom.
            System.Drawing.Font printFont = new System.Drawing.Font("Tahoma", 8 * (float)sender.Zoom);
            System.Drawing.StringFormat myFormat = new System.Drawing.StringFormat();
            // Far line alignment with near alignment, right-to-left and vertical flags, and no
            // wrapping places the caption as one vertical line along the page's client rectangle.
            myFormat.LineAlignment = System.Drawing.StringAlignment.Far;
            myFormat.Alignment = System.Drawing.StringAlignment.Near;
            myFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft | System.Drawing.StringFormatFlags.DirectionVertical | System.Drawing.StringFormatFlags.NoWrap;
            // A fixed caption is drawn on every painted report page.
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", printFont, System.Drawing.Brushes.Black, e.ClientRectangle, myFormat);
            // The font and format are created on each paint and disposed right after drawing.
            printFont.Dispose();
            myFormat.Dispose();
        }

        /// <summary>
        /// The static PagePainting event is detached on close, so the closed form is no longer
        /// referenced by it or drawn on later reports.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            base.OnFormClosed(e);
        }
        /// <summary>
        /// Recomputes the tax from the tax percent when it changes; an empty percent is reset to 0
        /// first.
        /// </summary>
        private void textEdit_MaliatDarsad_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToString(textEdit_MaliatDarsad.EditValue).Trim() == "")
                {
                    textEdit_MaliatDarsad.EditValue = 0;
                }
                // The tax is the percent of the discounted price, so 9% of 1,000,000 less 100,000
                // gives 81,000.
                textEdit_Maliat.EditValue =
                        Convert.ToDecimal(textEdit_MaliatDarsad.EditValue) *
                        (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Recomputes the payable amount whenever Avarez changes; an empty Avarez field is treated
        /// as 0.
        /// </summary>
        private void textEdit_Avarez_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_Avarez.EditValue).Trim() == "")
            {
                textEdit_Avarez.EditValue = 0;
            }
            // Payable equals price plus tax plus Avarez plus delivery fee minus discount. For
            // example, 500,000 + 50,000 + 0 + 0 − 0 gives 550,000.
            textEdit_SefareshTotalPrice.EditValue =
                    Convert.ToDecimal(textEdit_TotalPrice.EditValue) +
                    Convert.ToDecimal(textEdit_Maliat.EditValue) +
                    Convert.ToDecimal(textEdit_Avarez.EditValue) +
                    Convert.ToDecimal(textEdit_Kerayeh.EditValue) -
                    Convert.ToDecimal(textEdit_Discount.EditValue);
        }

        /// <summary>
        /// Cancels the close while _Error is set, then clears the flag so the next close attempt
        /// goes through.
        /// </summary>
        private void CakeTahvilForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }

        /// <summary>
        /// Clearing _Error lets the form close on this button even after a failed confirmation.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        /// <summary>
        /// A price change recomputes tax and Avarez from their percents, then the payable amount.
        /// </summary>
        private void textEdit_TotalPrice_EditValueChanged(object sender, EventArgs e)
        {
            // Tax and Avarez are set before the payable amount because that sum reads their new
            // values. A non-numeric field throws here, since this handler has no try block.
            textEdit_Maliat.EditValue =
                    Convert.ToDecimal(textEdit_MaliatDarsad.EditValue) *
                    (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
            // Avarez is its percent of the discounted price; 2% of 500,000 with no discount gives
            // 10,000.
            textEdit_Avarez.EditValue =
                    Convert.ToDecimal(textEdit_AvarezDarsad.EditValue) *
                    (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
            // With a price of 500,000, tax of 50,000, Avarez of 10,000, no fee and no discount,
            // the payable amount becomes 560,000.
            textEdit_SefareshTotalPrice.EditValue =
                    Convert.ToDecimal(textEdit_TotalPrice.EditValue) +
                    Convert.ToDecimal(textEdit_Maliat.EditValue) +
                    Convert.ToDecimal(textEdit_Avarez.EditValue) +
                    Convert.ToDecimal(textEdit_Kerayeh.EditValue) -
                    Convert.ToDecimal(textEdit_Discount.EditValue);
        }

        /// <summary>
        /// Rebuilds the bank-account lookup columns each time the popup opens, hides the id column
        /// and gives the account number a caption.
        /// </summary>
        private void lookUpEdit_CartBank_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only a LookUpEdit sender is handled; anything else is ignored.
            if (!(sender is LookUpEdit tmpLookUpEdit)) return;
            // PopulateColumns creates one column per field of the bound data source.
            tmpLookUpEdit.Properties.PopulateColumns();
            // With no columns, for example when no data source is bound, the method returns before
            // the named columns are used.
            if (tmpLookUpEdit.Properties.Columns.Count <= 0) return;
            tmpLookUpEdit.Properties.Columns["AccountId"].Visible = false;
            tmpLookUpEdit.Properties.Columns["AccountNumber"].Caption = @"حساب بانکی";
        }

        /// <summary>
        /// Rebuilds the cash-account lookup columns when its popup opens, hiding SarfaslId and
        /// captioning the code and name.
        /// </summary>
        private void lookUpEdit_Sandogh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!(sender is LookUpEdit tmpLookUpEdit)) return;
            // Columns are regenerated from the data source before being adjusted, so only those
            // three fields are changed.
            tmpLookUpEdit.Properties.PopulateColumns();
            if (tmpLookUpEdit.Properties.Columns.Count <= 0) return;
            tmpLookUpEdit.Properties.Columns["SarfaslId"].Visible = false;
            tmpLookUpEdit.Properties.Columns["SarfaslCode"].Caption = @"کد حساب";
            tmpLookUpEdit.Properties.Columns["SarfaslName"].Caption = @"نام حساب";
        }

        /// <summary>
        /// Rebuilds the courier lookup columns when its popup opens, hiding CustomerId and
        /// captioning the name column.
        /// </summary>
        private void lookUpEdit_Peik_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!(sender is LookUpEdit tmpLookUpEdit)) return;
            // If the lookup has no columns after populating, the named columns are left alone.
            tmpLookUpEdit.Properties.PopulateColumns();
            if (tmpLookUpEdit.Properties.Columns.Count <= 0) return;
            tmpLookUpEdit.Properties.Columns["CustomerId"].Visible = false;
            tmpLookUpEdit.Properties.Columns["CustomerName"].Caption = @"نام پیک";
        }
        #endregion
    }
}
