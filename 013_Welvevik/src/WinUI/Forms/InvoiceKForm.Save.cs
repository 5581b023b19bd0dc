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
    /// <summary>
    /// The purchase invoice's confirm button: the checks, the invoice built from the grid, the
    /// payment dialog (or straight on credit for users who buy only on credit), the save through
    /// InvoiceDA with the products' last purchase and sale prices, the result and the prints.
    /// </summary>
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // every row counts, not only the filtered ones
            gridView1.ClearColumnsFilter();
            if (gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی ، سطری در فاکتور ثبت نشده است");
                return;
            }
            my_InvoiceDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
            if (!InvoiceDateAllowed(my_InvoiceDATA.InvoiceDate)) return;

            if (lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }
            my_InvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            my_InvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_InvoiceDATA.CustomerId);
            if (my_InvoiceDATA.theCustomer == null)
            {
                XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            if (!IsValidCustomer(my_InvoiceDATA.theCustomer))
            {
                XtraMessageBox.Show(this, "این طرف حساب برای این این نوع فاکتور ، معتبر نمی باشد ");
                return;
            }

            List<InvoiceKItemGrid_DapperDATA> rows = Enumerable.Range(0, gridView1.DataRowCount).Select(i => (InvoiceKItemGrid_DapperDATA)gridView1.GetRow(i)).ToList();
            decimal sumPrice = rows.Sum(row => row.TotalPrice);
            if (sumPrice < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (rows.Sum(row => row.Porsant) > sumPrice)
            {
                XtraMessageBox.Show(this, "ارزش کل کار واسطه ها از مبلغ کل فاکتور بیشتر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                string repeated = rows.SelectMany(row => row.TheProduct_SerialList).Select(s => s.ProductSerial)
                    .Where(s => s.Trim() != "").GroupBy(s => s).Where(g => g.Count() > 1).Select(g => g.Key).FirstOrDefault();
                if (repeated != null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی  :\n\nدر سطرهای فاکتور شماره سریال تکراری استفاده شده است\nسریال = " + repeated);
                    return;
                }
            }

            if (editInvoiceCustomerName)
            {
                ChangeInvoiceCustomer();
                return;
            }
            if (!InvoiceDateOutsideTaxPeriod()) return;

            // without MoreVaseteh the invoice has one intermediary: the one chosen on the form
            if (!m_SoftwareSettingDA.GetBoolByName("MoreVaseteh"))
            {
                my_InvoiceDATA.TheInvoiceVaseteh.Clear();
            }
            if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
            {
                int vasetehId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
                my_InvoiceDATA.TheInvoiceVaseteh.Add(new InvoiceVasetehDATA
                {
                    VasetehId = vasetehId,
                    InvoiceId = my_InvoiceDATA.InvoiceId,
                    SanadId = my_InvoiceDATA.SanadId,
                    Darsad_Porsant = m_CustomerDA.GetByIdByDapper(vasetehId).Porsant,
                    Value_Porsant = Convert.ToDecimal(textEdit_Porsant.EditValue),
                });
            }

            InvoiceData oldInvoice = new InvoiceData();
            if (!NewMode)
            {
                // the stored invoice keeps its adjustments and time; its party may not change once
                // one of its cheques has been collected
                oldInvoice = m_InvoiceDA.GetInvoiceKSimpleById(my_InvoiceDATA.InvoiceId);
                my_InvoiceDATA.TheInvoiceAdjustment = oldInvoice.TheInvoiceAdjustment;
                if (oldInvoice.CustomerId != my_InvoiceDATA.CustomerId && !PartyChangeAllowed()) return;
            }

            my_InvoiceDATA.StatusId = 1;
            my_InvoiceDATA.theStatus.StatusId = 1;
            my_InvoiceDATA.InvoiceNumber = Convert.ToInt32(textEdit_InvoiceNumber.EditValue);
            my_InvoiceDATA.ShiftId = 0;
            my_InvoiceDATA.TimeUser = NewMode ? m_InvoiceDA.CurrentTimeLong() : oldInvoice.TimeUser;
            my_InvoiceDATA.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue).Trim();
            if (!FillInvoiceItems(rows)) return;

            if (HomePageForm.CurrentUser_Data.KharidJustNesieh)
            {
                // bought on credit only: no adjustments and no payment dialog
                my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice + my_InvoiceDATA.TotalCharge - my_InvoiceDATA.TotalDiscount;
                my_InvoiceDATA.FNesieh = my_InvoiceDATA.TotalPrice + my_InvoiceDATA.SumAvarezSatri + my_InvoiceDATA.SumMaliatSatri;
                my_InvoiceDATA.TasviehDate = my_InvoiceDATA.InvoiceDate;
                my_InvoiceDATA.EndComment = "";
                my_InvoiceDATA.QC = true;
                SaveInvoice(false, checkEdit_PrintInvoiceInPakhshJustNesieh.Checked, false);
                return;
            }

            DialogResult adjusted = DialogResult.OK;
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "20":
                case "21":
                    my_InvoiceDATA.TotalPrice = my_InvoiceDATA.SubTotalPrice;
                    break;
                case "12":
                case "13":
                case "19":
                case "22":
                case "23":
                case "29":
                    adjusted = new InvoiceAdjustmentForm(my_InvoiceDATA).ShowDialog();
                    break;
            }
            if (adjusted != DialogResult.OK) return;

            InvoiceMaliForm payment = new InvoiceMaliForm(my_InvoiceDATA, NewMode, false, false);
            if (payment.ShowDialog() != DialogResult.OK) return;
            m_CustomerDA.ClearCustomerRamz(payment.Invoice_Data.CustomerId);
            my_InvoiceDATA = payment.Invoice_Data;
            SaveInvoice(payment._IsTasviyehInMarkaz, payment.myFormData.PrintInvoice, payment.myFormData.PrintHavaleh);
        }

        /// <summary>
        /// Not before the first permanent voucher's date, nor further after or before today than
        /// the user may date a voucher.
        /// </summary>
        private bool InvoiceDateAllowed(DateTime invoiceDate)
        {
            bool needToRetainedHistory = false;
            if (invoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref needToRetainedHistory))
            {
                XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return false;
            }
            int daysAfter = (invoiceDate - DateTime.Now.Date).Days;
            int daysBefore = (DateTime.Now.Date - invoiceDate).Days;
            int allowedAfter = HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad;
            int allowedBefore = HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad;
            if (daysAfter <= allowedAfter && daysBefore <= allowedBefore) return true;

            string limit = daysAfter > allowedAfter
                ? (allowedAfter == 0 ? "شما فقط به تاریخ امروز اجازه ثبت سند دارید " : "شما حداکثر " + allowedAfter + " روز بعد از تاریخ امروز اجازه ثبت سند دارید")
                : (allowedBefore == 0 ? "شما فقط به تاریخ امروز اجازه ثبت سند دارید " : "شما حداکثر " + allowedBefore + " روز قبل از تاریخ امروز اجازه ثبت سند دارید");
            XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \n" + limit, " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            return false;
        }

        /// <summary>
        /// InsEditInvoiceAfterTahator 0: no invoice on or before the end of a period whose tax and
        /// levy are reckoned; else no change to an invoice whose voucher has a set-off voucher.
        /// </summary>
        private bool InvoiceDateOutsideTaxPeriod()
        {
            string message;
            if (m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator") == 0)
            {
                IList<TaxAdvantageDTO> periods = m_TaxAdvantageDA.FindDTO(" WHERE   ('" + my_InvoiceDATA.InvoiceDate.ToString("yyyy/MM/dd") + "' <= ToDate )");
                if (periods.Count == 0) return true;
                message = "مالیات و عوارض تا تاریخ  " + m_CommonDA.MiladiToShamsi(m_TaxAdvantageDA.GetById(periods[0].TaxAdvantageId).ToDate) + " محاسبه و ثبت شده است ، امکان ادامه عملیات وجود ندارد ";
            }
            else
            {
                if (!m_TaxAdvantageDA.FindTahatorSanadId(my_InvoiceDATA.SanadId)) return true;
                message = "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان اصلاح فاکتور وجود ندارد";
            }
            XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + message, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            return false;
        }

        /// <summary> a collected cheque of the invoice keeps its party; its voucher's number is shown </summary>
        private bool PartyChangeAllowed()
        {
            if (my_InvoiceDATA.FCheck <= 0) return true;
            CheckDATA collected = my_InvoiceDATA.theFCheck.FirstOrDefault(check => check.VosoolSanadId > 0);
            if (collected == null) return true;
            XtraMessageBox.Show("در این فاکتور ، چک وصول شده وجود دارد \n تغییر نام طرف حساب ، مجاز نیست ");
            SanadDATA sanad = m_SanadDA.GetById(collected.VosoolSanadId);
            string number = sanad.SanadNumber2 == 0 ? string.Format("{0:G0}", sanad.SanadNumber1) : string.Format("{0:G0}", sanad.SanadNumber1) + "/" + string.Format("{0:G0}", sanad.SanadNumber2);
            XtraMessageBox.Show(number + " = شماره سند چک وصول شده   ");
            return false;
        }

        /// <summary>
        /// The invoice's items and totals from the grid rows. A negative amount, a gross amount that
        /// is not quantity times price, a quantity of 0 or less, or a row whose serials do not match
        /// it stops the save; amounts are kept in whole units.
        /// </summary>
        private bool FillInvoiceItems(List<InvoiceKItemGrid_DapperDATA> rows)
        {
            my_InvoiceDATA.InvoiceItem.Clear();
            my_InvoiceDATA.TotalProduct = 0;
            my_InvoiceDATA.SubTotalPrice = 0;
            my_InvoiceDATA.TotalVazn = 0;
            my_InvoiceDATA.SumFewBox = 0;
            my_InvoiceDATA.SumMaliatSatri = 0;
            my_InvoiceDATA.SumAvarezSatri = 0;
            my_InvoiceDATA.SumTakhfifSatri = 0;
            my_InvoiceDATA.MohlatTasviyehRaas = 0;
            bool pakhsh = SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0;
            decimal mohlatValue = 0, mohlatTotal = 0;
            for (int i = 0; i < rows.Count; i++)
            {
                InvoiceKItemGrid_DapperDATA row = rows[i];
                string rowText = "کاربر گرامی : \n\n";
                if (row.TotalPrice < 0 || row.Price < 0)
                {
                    XtraMessageBox.Show(this, rowText + "مبلغ در ردیف " + (i + 1) + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (Whole(row.Few * row.Tool * row.Arz * row.Price) != Whole(row.SubTotalPrice))
                {
                    XtraMessageBox.Show(this, rowText + "مبلغ جمع ناخالص در ردیف " + (i + 1) + " با حاصل ضرب تعداد در قیمت برابر نشده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (row.Few <= 0)
                {
                    XtraMessageBox.Show(this, rowText + "تعداد در ردیف " + (i + 1) + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                Product_AnbarDATA productAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(row.AnbarId, row.ProductId);
                if (productAnbar == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return false;
                }
                InvoiceItemData item = new InvoiceItemData
                {
                    AnbarId = row.AnbarId,
                    TheAnbar = productAnbar.TheAnbar,
                    ProductId = row.ProductId,
                    TheProduct = productAnbar.TheProduct,
                    ProductCode = row.ProductCode,
                    BaseUOMId = row.BaseUOMId,
                    UOMId = row.UOMId,
                    theUOM = m_UOMDA.GetByIdByDapper(row.UOMId),
                    FewInUOM = row.FewInUOM,
                    Arz = row.Arz,
                    Tool = row.Tool,
                    Few = row.Few,
                    FewBox = row.FewBox,
                    Vazn = row.Vazn,
                    Mazad = row.Mazad,
                    Kasri = row.Kasri,
                    ProductOrderId = row.ProductOrderId,
                    ProductOrderItemId = row.ProductOrderItemId,
                    ProductArea = row.ProductArea,
                    UOMId2 = 0,
                    UOM2Value = 0,
                    Maliat = Whole(row.Maliat),
                    Avarez = Whole(row.Avarez),
                    price = row.Price,
                    PhiForoshInKharidInvoice = row.PhiForoshInKharidInvoice,
                    SubTotalPrice = Whole(row.SubTotalPrice),
                    DiscountPercent = row.DiscountPercent,
                    DiscountValue = Whole(row.DiscountValue),
                    TotalPrice = Whole(row.TotalPrice),
                    Description = row.Description,
                    MohlatTasviyeh = row.MohlatTasviyeh,
                    AvePurchasePrice = row.AvePurchasePrice,
                    PurchasePrice = row.PurchasePrice,
                    VasetehId = row.VasetehId,
                    SahmVaseteh = row.SahmVaseteh,
                    Porsant = Whole(row.Porsant),
                    TimeWork = 1,
                    MasrafkonandehPrice = 0,
                    PhiTolidKonandeh = row.PhiTolidKonandeh,
                    TolidKonandehSoodPercent = row.TolidKonandehSoodPercent,
                    KhordehForoshiSoodPercent = row.KhordehForoshiSoodPercent,
                };
                // a counted product (weight unit 1) is boxed by whole pieces unless that check is off
                if (SplashForm._Kit.IndexOf("FewBox", StringComparison.OrdinalIgnoreCase) > 0 && !NoCheckingTarazoeiOfFewBox && productAnbar.TheProduct.WeightUnit == 1)
                {
                    item.FewBox = (int)item.Few;
                }
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0 && !FillItemSerials(item, row, i + 1)) return false;

                my_InvoiceDATA.TotalProduct += item.Few;
                my_InvoiceDATA.SumFewBox += item.FewBox;
                my_InvoiceDATA.TotalVazn += item.Vazn;
                my_InvoiceDATA.SumMaliatSatri += item.Maliat;
                my_InvoiceDATA.SumAvarezSatri += item.Avarez;
                my_InvoiceDATA.SumTakhfifSatri += item.DiscountValue;
                my_InvoiceDATA.SubTotalPrice += item.TotalPrice - item.Maliat - item.Avarez;
                // the settlement period of the whole invoice is the rows' periods weighted by amount
                if (pakhsh && item.MohlatTasviyeh > 0)
                {
                    mohlatValue += item.TotalPrice * item.MohlatTasviyeh;
                    mohlatTotal += item.TotalPrice;
                }
                WarnAboveMaxValue(productAnbar, item);
                my_InvoiceDATA.InvoiceItem.Add(item);
            }
            if (pakhsh)
            {
                my_InvoiceDATA.MohlatTasviyehRaas = mohlatTotal > 0 ? Convert.ToInt32(mohlatValue / mohlatTotal) : 0;
            }
            return true;
        }

        private static decimal Whole(decimal value)
        {
            return Convert.ToDecimal(string.Format("{0:N0}", value));
        }

        /// <summary>
        /// A row with serials has one per piece, each (read again) of the row's store and product;
        /// a serial deleted meanwhile is left out.
        /// </summary>
        private bool FillItemSerials(InvoiceItemData item, InvoiceKItemGrid_DapperDATA row, int rowNumber)
        {
            if (row.TheProduct_SerialList.Count > 0 && row.TheProduct_SerialList.Count != row.Few)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + rowNumber + " تعداد سریالهای انتخاب شده با تعداد کالا برابر نمی باشد \nلطفا اصلاح فرمایید");
                return false;
            }
            item.TheProduct_SerialList = new List<Product_SerialDATA>();
            foreach (var chosen in row.TheProduct_SerialList)
            {
                Product_SerialDATA serial = m_Product_SerialDA.GetByIdByDapper(chosen.Product_SerialId);
                if (serial == null) continue;
                if (serial.AnbarId != row.AnbarId || serial.ProductId != row.ProductId)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + rowNumber + (serial.AnbarId != row.AnbarId
                        ? " نام انبار سریال انتخاب شده با نام انبار ردیف فاکتور،  برابر نمی باشد \nلطفا اصلاح فرمایید"
                        : " نام کالای مربوط به سریال انتخاب شده با نام کالای ردیف فاکتور،  برابر نمی باشد \nلطفا اصلاح فرمایید"));
                    return false;
                }
                item.TheProduct_SerialList.Add(serial);
            }
            return true;
        }

        /// <summary> a purchase that takes a product above its store's maximum is pointed out (the save goes on) </summary>
        private void WarnAboveMaxValue(Product_AnbarDATA productAnbar, InvoiceItemData item)
        {
            if (DontShowMaxValueWarninig || productAnbar.MaxValue <= 0) return;
            decimal factor = item.BaseUOMId == item.UOMId ? 1 : m_ProUOMDA.GetByProductId_UOMId(item.ProductId, item.UOMId).ConvertionFactor;
            if (productAnbar.Exist + item.Few * factor > productAnbar.MaxValue)
            {
                XtraMessageBox.Show(this, "کالای " + item.TheProduct.ProductName + " پس از تائید ، از حداکثر مقدار بیشتر میشود", "هشدار حداکثر مقدار", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Saves the built invoice (new, or over the stored one), sets the products' last purchase and
        /// sale prices, shows the result and prints what was asked. A new invoice leaves the form
        /// ready for the next one; an edited one closes it.
        /// </summary>
        private void SaveInvoice(bool isTasviyehInMarkaz, bool printInvoice, bool printHavaleh)
        {
            if (NewMode)
            {
                int newInvoiceId = m_InvoiceDA.Insert(my_InvoiceDATA, isTasviyehInMarkaz, "", false);
                if (newInvoiceId <= 0)
                {
                    XtraMessageBox.Show(this, "در ثبت فاکتور ، مشکلی بوجود آمده است ");
                    return;
                }
                my_InvoiceDATA.InvoiceId = newInvoiceId;
            }
            else
            {
                my_InvoiceDATA.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                my_InvoiceDATA.LastUpdateDate = DateTime.Now.Date;
                my_InvoiceDATA.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                int result;
                m_InvoiceDA.Update(my_InvoiceDATA, isTasviyehInMarkaz, out result, false, true);
                switch (result)
                {
                    case 1:
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        return;
                    case -1:
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    case -2:
                        XtraMessageBox.Show(this, "عملیات انجام نشد ");
                        return;
                }
            }
            m_InvoiceDA.UpdateProductPricesOfPurchase(my_InvoiceDATA);

            new InvoiceResultForm(my_InvoiceDATA).ShowDialog();
            try
            {
                if (printInvoice) PrintMyInvoiceK(my_InvoiceDATA.InvoiceId, my_InvoiceDATA.InvoiceNumber, FewKharidPrint > 0, FewKharidPrint);
                if (printHavaleh) PrintMyHavalehK(my_InvoiceDATA.InvoiceId, InvoiceKHavalehFewPrint > 0, InvoiceKHavalehFewPrint);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

            m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
            InvoiceAutoSaveId = 0;
            if (!NewMode)
            {
                Close();
                return;
            }

            // the next invoice: same type and user, the same supplier unless one is set for all
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows"))
            {
                myJustDelAllRow();
            }
            int customerId = m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll") ? m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac") : my_InvoiceDATA.CustomerId;
            InvoiceData next = new InvoiceData
            {
                InvoiceType = my_InvoiceDATA.InvoiceType,
                UserId = my_InvoiceDATA.UserId,
                theUsers = m_UserDA.GetById(my_InvoiceDATA.UserId),
            };
            my_InvoiceDATA = next;
            lookUpEdit_Customer.EditValue = customerId;
            lookUpEdit_Customer_EditValueChanged(lookUpEdit_Customer, EventArgs.Empty);
            buttonEdit_InvoiceDescription.EditValue = "";
            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
            checkEdit_Vaseteh.Checked = false;
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
            {
                textEdit_CustomerCode.Select();
            }
        }

        /// <summary>
        /// Only the party changes (the form opened for that): its voucher and every cheque of the
        /// invoice take the new party, after a confirmation; the form closes either way.
        /// </summary>
        private void ChangeInvoiceCustomer()
        {
            if (XtraMessageBox.Show(this, "درصورتیکه این فاکتور شامل چک باشد ، علاوه بر سند ، کلیه چکها\nاعم از وصولی ، خرج شده ، به حساب خوابانده شده و ... تغییر نام \nخواهند یافت   \nآیا از تغییر نام طرف حساب این فاکتور مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                int result;
                m_InvoiceDA.ChangeCustomerId(my_InvoiceDATA, out result);
                if (result == -1)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                if (result != 0)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
            }
            Close();
        }
    }
}
