/*
 * Saves a W-type quick invoice from the form's grid and resets the form for the next one; it also
 * queues a text-message record. SpeedInvoiceSabt checks every grid row and rebuilds
 * my_SpeedInvoiceDATA's items, totals and up to three adjustments. It then checks that the payment
 * fields add up to the total, inserts or updates depending on NewMode, may print, and ends by
 * calling ClearAfter_FaktorSabtShod. _FaktorSabtShod is the state the two methods share: it is set
 * after a save, and if it is already set when SpeedInvoiceSabt is entered, nothing is saved and
 * the form is only cleared. ClearAfter_FaktorSabtShod reads per-computer settings keyed by the
 * lower-cased host name to preset the adjustment fields, and starts a fresh invoice object that
 * keeps the user and picks the customer. SendSMSTankYouToOneMobileSpeedInvoice works on its own
 * and stores one message row for a customer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using System.ComponentModel.DataAnnotations;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Resets the form for the next invoice; it is the last step of every successful
        /// SpeedInvoiceSabt call. Per-computer flags come from m_MyPcDefaultDA keyed by the
        /// trimmed, lower-cased host name, so machines sharing one database can behave differently.
        /// </summary>
        private void ClearAfter_FaktorSabtShod()
        {
            // Grid rows are cleared only when this computer's "DellInvoiceRows" flag is false;
            // when it is true the rows stay for the next invoice.
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows"))
                myJustDelAllRow();
            // All amount fields go back to zero before any preset below, so an adjustment that is
            // not preloaded starts empty.
            this.textEdit_Service.EditValue = 0;
            this.textEdit_Afzoodeh.EditValue = 0;
            this.textEdit_Discount.EditValue = 0;
            this.textEdit_Naghd.EditValue = 0;
            this.textEdit_Nesiyeh.EditValue = 0;
            // checkEdit_BiroonBar keeps its state when this computer's "NoChangeStateOfOuti" flag
            // is true; otherwise it is unchecked.
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NoChangeStateOfOuti"))
                this.checkEdit_BiroonBar.Checked = false;
            AdjustmentDATA myAdjustmentDATA = new AdjustmentDATA();
            bool KolliDiscount;
            // The service, Afzoodeh and discount blocks follow one pattern. If this computer
            // enables the adjustment and its configured row exists, the default goes into the
            // percent field when IsPercent is true and into the amount field otherwise. In every
            // other case both editors are disabled. Nothing in these blocks re-enables an editor.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService"))
            {
                int adjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                myAdjustmentDATA = m_AdjustmentDA.GetByIdByDapper(adjustmentId);
                if (myAdjustmentDATA != null)
                {
                    // ServiceIsByPercent is kept on the form because SpeedInvoiceSabt copies it
                    // into the saved adjustment's Ispercent.
                    ServiceIsByPercent = myAdjustmentDATA.IsPercent;
                    if (ServiceIsByPercent)
                    {
                        // BaseValue is held as a fraction and shown as a percent: 0.05 becomes 5
                        // before FixedMyNumber_Dot handles it. SpeedInvoiceSabt divides by 100
                        // again when saving.
                        this.textEdit_ServiceDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(myAdjustmentDATA.BaseValue * 100));
                    }
                    else
                    {
                        this.textEdit_Service.EditValue = myAdjustmentDATA.BaseValue;
                    }
                }
                else
                {
                    // A null result from GetByIdByDapper disables the editors instead of stopping
                    // the reset.
                    this.textEdit_ServiceDarsad.Enabled = false;
                    this.textEdit_Service.Enabled = false;
                }
            }
            else
            {
                this.textEdit_ServiceDarsad.Enabled = false;
                this.textEdit_Service.Enabled = false;
            }
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh"))
            {
                int adjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                myAdjustmentDATA = m_AdjustmentDA.GetByIdByDapper(adjustmentId);
                if (myAdjustmentDATA != null)
                {
                    // AfzoodehIsPercent is read back by SpeedInvoiceSabt in the same way as
                    // ServiceIsByPercent.
                    AfzoodehIsPercent = myAdjustmentDATA.IsPercent;
                    if (AfzoodehIsPercent)
                    {
                        this.textEdit_AfzoodehDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(myAdjustmentDATA.BaseValue * 100));
                    }
                    else
                    {
                        this.textEdit_Afzoodeh.EditValue = myAdjustmentDATA.BaseValue;
                    }
                }
                else
                {
                    this.textEdit_AfzoodehDarsad.Enabled = false;
                    this.textEdit_Afzoodeh.Enabled = false;
                }
            }
            else
            {
                this.textEdit_AfzoodehDarsad.Enabled = false;
                this.textEdit_Afzoodeh.Enabled = false;
            }
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif"))
            {
                int adjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                myAdjustmentDATA = m_AdjustmentDA.GetByIdByDapper(adjustmentId);
                if (myAdjustmentDATA != null)
                {
                    DiscountIsByPercent = myAdjustmentDATA.IsPercent;
                    if (DiscountIsByPercent)
                    {
                        // A customer's own discount percent, when above zero, takes priority over
                        // the default. The customer is the one the next invoice starts with,
                        // chosen the same way as further down.
                        var nextCustomerId = Convert.ToInt32(this.lookUpEdit_Customer.EditValue);
                        if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
                            nextCustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                        var nextCustomer = m_CustomerDA.GetByIdByDapper(nextCustomerId);
                        // Example: a customer with TakhfifPersent 7 gets 7 even when the default
                        // BaseValue is 0.1. With TakhfifPersent 0 or no customer record, 10 is
                        // used.
                        if (nextCustomer != null && nextCustomer.TakhfifPersent > 0)
                            this.textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(nextCustomer.TakhfifPersent));
                        else
                            this.textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(myAdjustmentDATA.BaseValue * 100));
                    }
                    else
                    {
                        this.textEdit_Discount.EditValue = myAdjustmentDATA.BaseValue;
                    }
                }
                else
                {
                    this.textEdit_DiscountDarsad.Enabled = false;
                    this.textEdit_Discount.Enabled = false;
                }
            }
            else
            {
                this.textEdit_DiscountDarsad.Enabled = false;
                this.textEdit_Discount.Enabled = false;
            }
            // Runs after the discount block and overrides its Enabled choice. Users with
            // TakhfifKolli set always get the discount editors disabled. All other users get them
            // enabled, even if the block above disabled them.
            KolliDiscount = HomePageForm.CurrentUser_Data.TakhfifKolli;
            this.textEdit_DiscountDarsad.Enabled = !KolliDiscount;
            this.textEdit_Discount.Enabled = !KolliDiscount;
            // The scale and RFID flags are forced back to false so the next invoice starts without
            // them.
            if (_HasTajmiDIGI)
                _HasTajmiDIGI = false;
            if (_HasTajmiDIBAL)
                _HasTajmiDIBAL = false;
            if (_HasTajmiDIGI_MizanNet)
                _HasTajmiDIGI_MizanNet = false;
            if (_HasTajmiRadin)
                _HasTajmiRadin = false;
            if (_HasRFIDRadinMKII)
                _HasRFIDRadinMKII = false;
            // The new invoice uses the current lookup customer unless "IsDefaultCustIdForFac" is
            // set, in which case the "DefaultCustIdForFac" id wins. The id is written back so the
            // editor shows it. Convert.ToInt32 of a null EditValue gives 0.
            var CustomerId = Convert.ToInt32(this.lookUpEdit_Customer.EditValue);
            if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
            {
                CustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            }
            lookUpEdit_Customer.EditValue = CustomerId;
            // The user id is read before my_SpeedInvoiceDATA is replaced, so the fresh object
            // keeps the same user; its items and totals start from a new instance.
            var UserId = my_SpeedInvoiceDATA.UserId;
            my_SpeedInvoiceDATA = new SpeedInvoiceDATA();
            my_SpeedInvoiceDATA.CustomerId = CustomerId;
            my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(CustomerId);
            my_SpeedInvoiceDATA.UserId = UserId;
            my_SpeedInvoiceDATA.theUser = m_UserDA.GetById(UserId);
            this.textEdit_InvoiceDescription.EditValue = "";
            // Clearing _FaktorSabtShod and setting NewMode makes the next SpeedInvoiceSabt insert
            // a new invoice instead of updating the one just saved.
            _FaktorSabtShod = false;
            NewMode = true;
            this.Text = "فاکتور برگشت از فروش فوری ";
        }
        /// <summary>
        /// Saves the invoice. type becomes StatusId and also picks which per-computer flag controls
        /// the number dialog: 1 uses "ShowSpeedInvoiceId", any other value uses
        /// "ShowSpeedInvoiceIdMovaghat". Only type 1 prints. A failed check shows a message and
        /// returns with the form untouched, so the user can correct it and retry.
        /// </summary>
        private void SpeedInvoiceSabt(int type)
        {
            // A call after a successful save stores nothing and only clears the form.
            if (_FaktorSabtShod)
            {
                ClearAfter_FaktorSabtShod();
                return;
            }
            // Filters and the find text are cleared first because DataRowCount and GetRow(i) cover
            // only the rows the view shows; with a filter on, hidden rows would be left out. An
            // empty grid returns without a message.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            if (gridView1.DataRowCount == 0)
                return;
            // Header totals are zeroed on every call, because an earlier call that returned on a
            // bad row may have left partial sums.
            my_SpeedInvoiceDATA.TotalProduct = 0;
            my_SpeedInvoiceDATA.SubTotalPrice = 0;
            my_SpeedInvoiceDATA.SumMaliat = 0;
            my_SpeedInvoiceDATA.SumAvarez = 0;
            my_SpeedInvoiceDATA.TotalVazn = 0;
            my_SpeedInvoiceDATA.SumTakhfifSatri = 0;
            my_SpeedInvoiceDATA.SumFewBox = 0;
            my_SpeedInvoiceDATA.Outer_Order = checkEdit_BiroonBar.Checked;
            // InvoiceVasetehId takes lookUpEdit_Peik's value only when checkEdit_Peik is checked
            // and a value is chosen; otherwise it is 0.
            if (checkEdit_Peik.Checked && lookUpEdit_Peik.EditValue != null)
                my_SpeedInvoiceDATA.InvoiceVasetehId = Convert.ToInt32(lookUpEdit_Peik.EditValue);
            else
                my_SpeedInvoiceDATA.InvoiceVasetehId = 0;
            my_SpeedInvoiceDATA.InvoiceType = 'W';
            // Cuts the default date-time string at its first space to drop the time. The date then
            // goes through MiladiToShamsi and back through ShamsiToMiladi. The time is stored
            // separately from CurrentTimeLong.
            string ST = DateTime.Now.ToString();
            ST = ST.Substring(0, ST.IndexOf(' '));
            string Dt = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(ST));
            my_SpeedInvoiceDATA.StartDate = m_CommonDA.ShamsiToMiladi(Dt);
            my_SpeedInvoiceDATA.StartTime = m_InvoiceDA.CurrentTimeLong();
            my_SpeedInvoiceDATA.Description = Convert.ToString(this.textEdit_InvoiceDescription.EditValue).Trim();
            // Items are rebuilt from the grid on every call, so the saved list mirrors the grid.
            my_SpeedInvoiceDATA.theSpeedInvoiceItem.Clear();
            // Each row is checked in this order: negative price or total, gross mismatch, Few not
            // above zero, then the row discount limit. The first failure stops the save, and its
            // message names the 1-based row.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                SpeedInvoiceItemDATA myItemDATA = new SpeedInvoiceItemDATA();
                InvoiceWItemGrid_DapperDATA itemGridData = gridView1.GetRow(i) as InvoiceWItemGrid_DapperDATA;
                if (itemGridData.TotalPrice < 0 || itemGridData.Price < 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Both sides are rounded to whole numbers by formatting with N0 and parsing the
                // result back. Example: Few 3 × Price 1250.4 = 3751.2 → 3751. A stored
                // SubTotalPrice of 3751 passes; 3752 fails.
                decimal computedTotal = (Convert.ToDecimal(string.Format("{0:N0}", (itemGridData.Few * itemGridData.Price))));
                decimal storedTotal = (Convert.ToDecimal(string.Format("{0:N0}", (itemGridData.SubTotalPrice))));
                if (computedTotal != storedTotal)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ جمع ناخالص در ردیف " + (i + 1).ToString() + " با حاصل ضرب تعداد در قیمت برابر نشده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (itemGridData.Few <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // A non-supervisor with a positive LimitPercentTakhfifSatriValue may not give a
                // row discount above that share of the row's SubTotalPrice; a limit of 0 skips the
                // check. Example: SubTotalPrice 200000 with limit 10 gives s = 20000, so
                // DiscountValue 25000 is rejected.
                if (HomePageForm.CurrentUser_Data.SuperVisor == false)
                {
                    decimal userLimitTakhfif = HomePageForm.CurrentUser_Data.LimitPercentTakhfifSatriValue;
                    if (userLimitTakhfif > 0)
                    {
                        decimal s = itemGridData.SubTotalPrice * userLimitTakhfif / 100;
                        if (itemGridData.DiscountValue > s)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n در سطر " + (i + 1).ToString() + " مقدار تخفیف سطری در نظر گرفته شده ، بیشتر از حد مجاز می باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                }
                // The stock record supplies the warehouse and product objects; TheProduct is read
                // again for WeightUnit and IsSaleWithDiscount.
                Product_AnbarDATA pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(itemGridData.AnbarId, itemGridData.ProductId);
                myItemDATA.AnbarId = itemGridData.AnbarId;
                myItemDATA.TheAnbar = pa.TheAnbar;
                myItemDATA.ProductId = itemGridData.ProductId;
                myItemDATA.TheProduct = pa.TheProduct;
                myItemDATA.ProductCode = itemGridData.ProductCode;
                myItemDATA.BaseUOMId = itemGridData.BaseUOMId;
                myItemDATA.TheBaseUOM = m_UOMDA.GetByIdByDapper(itemGridData.BaseUOMId);
                myItemDATA.UOMId = itemGridData.UOMId;
                myItemDATA.theUOM = m_UOMDA.GetByIdByDapper(itemGridData.UOMId);
                myItemDATA.FewInUOM = itemGridData.FewInUOM;
                myItemDATA.Few = itemGridData.Few;
                // TotalProduct adds up Few over all rows, whatever their unit.
                my_SpeedInvoiceDATA.TotalProduct += myItemDATA.Few;
                myItemDATA.FewBox = itemGridData.FewBox;
                // FewBox is replaced by Few truncated toward zero only when all three hold:
                // SplashForm._Kit contains "FewBox" at an index above 0,
                // NoCheckingTarazoeiOfFewBox is false, and the product's WeightUnit is 1. Example:
                // Few 3.7 gives FewBox 3.
                if (SplashForm._Kit.IndexOf("FewBox", StringComparison.OrdinalIgnoreCase) > 0)
                    if (NoCheckingTarazoeiOfFewBox == false)
                    {
                        if (pa.TheProduct.WeightUnit == 1)
                        {
                            myItemDATA.FewBox = ((int)myItemDATA.Few);
                        }
                    }
                my_SpeedInvoiceDATA.SumFewBox += myItemDATA.FewBox;
                myItemDATA.Vazn = itemGridData.Vazn;
                my_SpeedInvoiceDATA.TotalVazn += myItemDATA.Vazn;
                myItemDATA.FirstTime = "";
                myItemDATA.EndTime = "";
                myItemDATA.Price = itemGridData.Price;
                // Money fields are rounded through N0 before being stored and summed, so the
                // header sums equal the sums of the stored item values.
                myItemDATA.SubTotalPrice = (Convert.ToDecimal(string.Format("{0:N0}", (itemGridData.SubTotalPrice))));
                myItemDATA.DiscountPercent = itemGridData.DiscountPercent;
                myItemDATA.DiscountValue = (Convert.ToDecimal(string.Format("{0:N0}", (itemGridData.DiscountValue))));
                my_SpeedInvoiceDATA.SumTakhfifSatri += myItemDATA.DiscountValue;
                myItemDATA.Maliat = (Convert.ToDecimal(string.Format("{0:N0}", (itemGridData.Maliat))));
                my_SpeedInvoiceDATA.SumMaliat += myItemDATA.Maliat;
                myItemDATA.Avarez = (Convert.ToDecimal(string.Format("{0:N0}", (itemGridData.Avarez))));
                my_SpeedInvoiceDATA.SumAvarez += myItemDATA.Avarez;
                myItemDATA.TotalPrice = (Convert.ToDecimal(string.Format("{0:N0}", (itemGridData.TotalPrice))));
                // The header SubTotalPrice is the sum of the rows' TotalPrice, not of the rows'
                // SubTotalPrice.
                my_SpeedInvoiceDATA.SubTotalPrice += myItemDATA.TotalPrice;
                myItemDATA.Description = itemGridData.Description;
                myItemDATA.PurchasePrice = itemGridData.PurchasePrice;
                myItemDATA.AvePurchasePrice = itemGridData.AvePurchasePrice;
                var FewInUom = Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));
                myItemDATA.IsSaleWithDiscount = myItemDATA.TheProduct.IsSaleWithDiscount;
                myItemDATA.PhiTolidKonandeh = itemGridData.PhiTolidKonandeh;
                myItemDATA.TolidKonandehSoodPercent = itemGridData.TolidKonandehSoodPercent;
                myItemDATA.KhordehForoshiSoodPercent = itemGridData.KhordehForoshiSoodPercent;
                my_SpeedInvoiceDATA.theSpeedInvoiceItem.Add(myItemDATA);
            }
            // Charges and discount are rebuilt from the three amount fields; each adjustment is
            // added only when its amount is above zero.
            my_SpeedInvoiceDATA.TotalCharge = 0;
            my_SpeedInvoiceDATA.TotalDiscount = 0;
            my_SpeedInvoiceDATA.StatusId = type;
            my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Clear();
            // The AdjustmentId comes from the "ForiServiceAdjustmentId" setting, and an id of 0
            // stops the save with a message. The percent field is stored back as a fraction (5 →
            // 0.05) and the amount is rounded through N0. SpeedInvoiceAdjustmentModel is 1 here, 2
            // for Afzoodeh and 3 for discount.
            if (Convert.ToDecimal(this.textEdit_Service.EditValue) > 0)
            {
                SpeedInvoiceAdjustmentDATA enteredItemAdjustmentDATA = new SpeedInvoiceAdjustmentDATA();
                enteredItemAdjustmentDATA.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                enteredItemAdjustmentDATA.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                if (enteredItemAdjustmentDATA.AdjustmentId == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا از مسیر تنظیمات نرم افزار قسمت فروش فوری ، نام سرفصل مرتبط به حق سرویس را مشخص نمایید");
                    return;
                }
                enteredItemAdjustmentDATA.Ispercent = ServiceIsByPercent;
                enteredItemAdjustmentDATA.BaseValue = Convert.ToDecimal(this.textEdit_ServiceDarsad.EditValue) / 100;
                enteredItemAdjustmentDATA.Amount = Convert.ToDecimal(this.textEdit_Service.EditValue);
                enteredItemAdjustmentDATA.Amount = Convert.ToDecimal(string.Format("{0:N0}", (enteredItemAdjustmentDATA.Amount)));
                enteredItemAdjustmentDATA.CommentLine = "";
                enteredItemAdjustmentDATA.SpeedInvoiceAdjustmentModel = 1;
                my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(enteredItemAdjustmentDATA);
                // TotalCharge is assigned here and added to in the Afzoodeh block, so it holds
                // service plus Afzoodeh. TotalDiscount holds only the discount amount.
                my_SpeedInvoiceDATA.TotalCharge = enteredItemAdjustmentDATA.Amount;
            }
            if (Convert.ToDecimal(this.textEdit_Afzoodeh.EditValue) > 0)
            {
                SpeedInvoiceAdjustmentDATA enteredItemAdjustmentDATA = new SpeedInvoiceAdjustmentDATA();
                enteredItemAdjustmentDATA.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                enteredItemAdjustmentDATA.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                if (enteredItemAdjustmentDATA.AdjustmentId == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا از مسیر تنظیمات نرم افزار قسمت فروش فوری ، نام سرفصل مرتبط به ارزش افزوده را مشخص نمایید");
                    return;
                }
                enteredItemAdjustmentDATA.Ispercent = AfzoodehIsPercent;
                enteredItemAdjustmentDATA.BaseValue = Convert.ToDecimal(this.textEdit_AfzoodehDarsad.EditValue) / 100;
                enteredItemAdjustmentDATA.Amount = Convert.ToDecimal(this.textEdit_Afzoodeh.EditValue);
                enteredItemAdjustmentDATA.Amount = Convert.ToDecimal(string.Format("{0:N0}", (enteredItemAdjustmentDATA.Amount)));
                enteredItemAdjustmentDATA.CommentLine = "";
                enteredItemAdjustmentDATA.SpeedInvoiceAdjustmentModel = 2;
                my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(enteredItemAdjustmentDATA);
                my_SpeedInvoiceDATA.TotalCharge += enteredItemAdjustmentDATA.Amount;
            }
            if (Convert.ToDecimal(this.textEdit_Discount.EditValue) > 0)
            {
                SpeedInvoiceAdjustmentDATA enteredItemAdjustmentDATA = new SpeedInvoiceAdjustmentDATA();
                enteredItemAdjustmentDATA.SpeedInvoiceId = my_SpeedInvoiceDATA.SpeedInvoiceId;
                enteredItemAdjustmentDATA.AdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                if (enteredItemAdjustmentDATA.AdjustmentId == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا از مسیر تنظیمات نرم افزار قسمت فروش فوری ، نام سرفصل مرتبط به تخفیف را مشخص نمایید");
                    return;
                }
                enteredItemAdjustmentDATA.Ispercent = DiscountIsByPercent;
                enteredItemAdjustmentDATA.BaseValue = Convert.ToDecimal(this.textEdit_DiscountDarsad.EditValue) / 100;
                enteredItemAdjustmentDATA.Amount = Convert.ToDecimal(this.textEdit_Discount.EditValue);
                enteredItemAdjustmentDATA.Amount = Convert.ToDecimal(string.Format("{0:N0}", (enteredItemAdjustmentDATA.Amount)));
                enteredItemAdjustmentDATA.CommentLine = "";
                enteredItemAdjustmentDATA.SpeedInvoiceAdjustmentModel = 3;
                my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Add(enteredItemAdjustmentDATA);
                my_SpeedInvoiceDATA.TotalDiscount = enteredItemAdjustmentDATA.Amount;
            }
            my_SpeedInvoiceDATA.GerdShodeh = Convert.ToDecimal(this.textEdit_GerdShodeh.EditValue);
            // Example: rows 100000, service 5000, Afzoodeh 9000 (TotalCharge 14000), discount 2000
            // and GerdShodeh -500 give TotalPrice 111500.
            my_SpeedInvoiceDATA.TotalPrice = my_SpeedInvoiceDATA.SubTotalPrice + my_SpeedInvoiceDATA.TotalCharge - my_SpeedInvoiceDATA.TotalDiscount + my_SpeedInvoiceDATA.GerdShodeh;
            my_SpeedInvoiceDATA.FNaghd = Convert.ToDecimal(this.textEdit_Naghd.EditValue);
            my_SpeedInvoiceDATA.FNesieh = Convert.ToDecimal(this.textEdit_Nesiyeh.EditValue);
            my_SpeedInvoiceDATA.Fcart = 0;
            my_SpeedInvoiceDATA.BankAccountIdForCart = 0;
            // Fcart is forced to 0, so the check is textEdit_Naghd + textEdit_Nesiyeh + BonBes,
            // where BonBes is whatever the invoice object already holds. With TotalPrice 111500,
            // values of 100000 and 11500 pass. Any difference, even 1, stops the save with an
            // error.
            decimal sum3 = 0;
            sum3 = my_SpeedInvoiceDATA.FNaghd + my_SpeedInvoiceDATA.FNesieh + my_SpeedInvoiceDATA.Fcart + my_SpeedInvoiceDATA.BonBes;
            if (my_SpeedInvoiceDATA.TotalPrice != sum3)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "جمع مبالغ نقد ، نسیه و کارت با مبلغ کل برابر نمی باشد \nلطفا بررسی فرمایید\nبه دلیل خطای پیش آمده فاکتور ثبت نمی شود ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            var id = 0;
            // NewMode chooses insert or update. In both branches, a set _FaktorSabtShod means the
            // save has already happened and the method only clears.
            if (NewMode == true)
            {
                // A new invoice always records the logged-in user, replacing the id carried over
                // by ClearAfter_FaktorSabtShod.
                my_SpeedInvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                if (!_FaktorSabtShod)
                {
                    // Insert returns the new id. It is stored on the object, kept in
                    // _CurrentSpeedInvoiceIdForTopButtons, and used below for printing and the
                    // number dialog.
                    id = m_SpeedInvoiceDA.Insert(my_SpeedInvoiceDATA);
                    my_SpeedInvoiceDATA.SpeedInvoiceId = id;
                    this.textEdit_InvoiceDescription.EditValue = "";
                    _CurrentSpeedInvoiceIdForTopButtons = id;
                    _FaktorSabtShod = true;
                    RefreshNewModeProductListInRepositoryProductId();
                    // After saving, the auto-save record is deleted and the auto-save state is
                    // reset to a new empty object with id 0.
                    m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                    my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                    InvoiceAutoSaveId = 0;
                    // Each RFID entry used on this invoice is marked used, then the list is
                    // replaced with an empty one so the next invoice does not mark them again.
                    if (myRadinMKiiRFIDListUSED != null)
                    {
                        for (int i = 0; i < myRadinMKiiRFIDListUSED.Count; i++)
                        {
                            m_ReceiptHeaderDA.SetRFIDToUSED(myRadinMKiiRFIDListUSED[i].Id);
                        }
                        myRadinMKiiRFIDListUSED = new List<RadinScale_MKIIInvoiceHeaderDATA>();
                    }
                }
                else
                {
                    ClearAfter_FaktorSabtShod();
                    return;
                }
            }
            else
            {
                // On update, the user id becomes the logged-in user only when "SabtForiByPcUser"
                // is set; otherwise the invoice keeps the user it already has.
                if (m_SoftwareSettingDA.GetBoolByName("SabtForiByPcUser"))
                    my_SpeedInvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                id = my_SpeedInvoiceDATA.SpeedInvoiceId;
                int row = 0;
                if (!_FaktorSabtShod)
                {
                    // Update reports through row, and 0 is treated as success; the same after-save
                    // steps as for insert then run.
                    m_SpeedInvoiceDA.Update(my_SpeedInvoiceDATA, out row);
                    if (row == 0)
                    {
                        _FaktorSabtShod = true;
                        RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                        m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
                        my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
                        InvoiceAutoSaveId = 0;
                        if (myRadinMKiiRFIDListUSED != null)
                        {
                            for (int i = 0; i < myRadinMKiiRFIDListUSED.Count; i++)
                            {
                                m_ReceiptHeaderDA.SetRFIDToUSED(myRadinMKiiRFIDListUSED[i].Id);
                            }
                            myRadinMKiiRFIDListUSED = new List<RadinScale_MKIIInvoiceHeaderDATA>();
                        }
                    }
                }
                else
                {
                    ClearAfter_FaktorSabtShod();
                    return;
                }
                // Any nonzero row stops here: -1 shows one network-error message and other values
                // show another. The form is not cleared, so the edits stay on screen.
                if (row != 0)
                {
                    if (row == -1)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    return;
                }
            }
            // Only type 1 prints. With "InvoiceWDirectPrint" set on this computer, PrintMyInvoiceW
            // is called num times, where num is the "InvoiceWFewPrint" setting (num 2 → two
            // calls). Otherwise it is called once with count 1 when num is above 0, and num 0
            // prints nothing.
            if (type == 1)
            {
                if (_PrintInvoice)
                {
                    int num = m_InvoicePrintSettingDA.GetIdByName("InvoiceWFewPrint");
                    bool isOK = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceWDirectPrint");
                    if (isOK)
                    {
                        for (int i = 1; i <= num; i++)
                        {
                            PrintMyInvoiceW(id, num, isOK);
                        }
                    }
                    else
                    {
                        if (num > 0)
                        {
                            PrintMyInvoiceW(id, 1, isOK);
                        }
                    }
                }
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceId"))
                {
                    // The dialog is modal, so the clearing below waits until it is closed.
                    SpeedInvoiceNumberForm mform = new SpeedInvoiceNumberForm(id);
                    mform.ShowDialog();
                    mform.Dispose();
                }
            }
            else
            {
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceIdMovaghat"))
                {
                    SpeedInvoiceNumberForm mform = new SpeedInvoiceNumberForm(id);
                    mform.ShowDialog();
                    mform.Dispose();
                }
            }
            // Reached only after a successful save; it clears _FaktorSabtShod again and resets the
            // form for the next invoice.
            ClearAfter_FaktorSabtShod();
        }

        /// <summary>
        /// Queues a message for one mobile number. It does nothing for an empty number, and it
        /// needs the "SendSMS" setting and a non-empty "ShomarehFerestandeh" setting. On success it
        /// only inserts an SMSCenterDATA row; no message is sent from this method.
        /// </summary>
        public void SendSMSTankYouToOneMobileSpeedInvoice(string _MobileNumber, string _SMSText, int custid)
        {
            if (_MobileNumber == "")
                return;
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                string num = "";
                string sms = "";
                // The stored text is the given text, a newline, then the "MyName" setting.
                string Suggestion = _SMSText + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");
                num = _MobileNumber;
                sms = Suggestion;
                try
                {
                    SMSCenterDATA f = new SMSCenterDATA();
                    f.UserId = HomePageForm.CurrentUser_Data.UserId;
                    f.Number = num;
                    f.Message = sms;
                    // SendSMS is stored as false. The date goes through MiladiToShamsi and
                    // ShamsiToMiladi, and the time comes from CurrentTimeLong, the same way
                    // invoice dates are built above.
                    f.SendSMS = false;
                    string ST = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    f.InsertDate = m_CommonDA.ShamsiToMiladi(ST);
                    f.InsertTime = m_CommonDA.CurrentTimeLong();
                    f.CustomerId = custid;
                    m_SMSCenterDA.Insert(f);
                }
                catch (Exception ex)
                {
                    // Any exception from building or inserting the record is shown as its message
                    // and not rethrown.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }
            else
            {
                // When "SendSMS" is off, only an information message is shown and nothing is
                // stored.
                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
