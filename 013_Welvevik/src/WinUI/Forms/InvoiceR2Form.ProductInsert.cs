/*
 * Loads the chosen customer into the invoice, and adds a scanned or picked product to the item
 * grid, either merging it into a matching row or building a new priced line. Customer selection
 * fills my_InvoiceDATA.CustomerId and theCustomer and turns the item grid on or off.
 * insertProductIntoGridview later reads theCustomer without a null check, so it only works while a
 * customer is loaded. Each insert copies the grid's DataSource into
 * my_InvoiceDATA.TheInvoiceRItemGridByDapper, changes that list, then binds a new array copy back
 * to gridControl1. The remaining handlers reject negative amounts on row validation, format
 * decimal cell text, and set up the intermediary lookup's columns.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using System.Security.Policy;
using System.IO.Ports;
using POS_PC;
using System.Linq;
using System.Collections;
using SSP1126.PcPos;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Runs on every change of the customer lookup. A null value clears the invoice's customer
        /// and disables the grid, date and description. A value reloads the customer from the
        /// database, shows its balance and contact fields, re-enables input (unless only the
        /// customer name may be edited), refreshes the per-customer column for the "MazadKasri"
        /// kit, and copies the id into the autosave record.
        /// </summary>
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                // The label text is cleared when the setting is off, but its Visible flag is left
                // as it was.
                if (FewInvoiceOfCustomerInInvoiceForm)
                {
                    string s1 = "تعداد فاکتور فروش طرف حساب : ";
                    // The count is filtered by myInvoiceType as well as by customer, so it counts
                    // only invoices of the current kind.
                    string s2 = m_InvoiceDA.RETFewInvoiceOfCustomer(myInvoiceType, Convert.ToInt32(lookUpEdit_Customer.EditValue)).ToString();
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = s1 + s2;
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = true;
                }
                else
                {
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = "";
                }
                // The customer is fetched again rather than taken from the lookup's list, so a
                // customer deleted by another user since the list was filled comes back null here.
                CustomerData customerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (customerData == null)
                {
                    // Both fields are cleared and the grid is disabled. Product insertion reads
                    // theCustomer.SellTypeId and other fields with no null check, so the grid must
                    // stay off while no customer is set.
                    my_InvoiceDATA.CustomerId = 0;
                    my_InvoiceDATA.theCustomer = null;

                    gridControl1.Enabled = false;
                    dateEdit_InvoiceDate.Enabled = false;
                    textEdit_InvoiceDescription.Enabled = false;
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                my_InvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                my_InvoiceDATA.theCustomer = customerData;

                // Only the sign of the balance picks the label: positive shows the debtor word,
                // negative the creditor word, zero an empty label. The text box always gets the
                // absolute value. For example, -2500 shows the creditor word and 2500.
                decimal mandeh = m_CustomerDA.RetMandehHesab(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (mandeh == 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "";
                }
                if (mandeh > 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                }
                if (mandeh < 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                }
                textEdit_CustomerMandeh.EditValue = Math.Abs(mandeh);
                textEdit_CustomerCode.EditValue = customerData.CustomerCode;
                textEdit_Address.Text = customerData.Address;
                textEdit_OfficeTel.Text = customerData.OfficeTel;
                textEdit_OfficeMobile.Text = customerData.OfficeMobile;
                // These enables must come before the editInvoiceCustomerName block, which turns
                // the grid off again and makes the other fields read-only, so only the customer
                // can change in that mode.
                gridControl1.Enabled = true;
                dateEdit_InvoiceDate.Enabled = true;
                textEdit_InvoiceDescription.Enabled = true;
                if (editInvoiceCustomerName)
                {
                    gridControl1.Enabled = false;
                    textEdit_InvoiceNumber.ReadOnly = true;
                    dateEdit_InvoiceDate.ReadOnly = true;
                    textEdit_InvoiceDescription.ReadOnly = true;
                    lookUpEdit_User.Enabled = false;
                }

                // IndexOf must be above zero, so the kit string has to contain "MazadKasri" past
                // its first character. Column filters are cleared first so that DataRowCount and
                // row handles 0..n-1 cover every row, not just the rows that pass the filter. Each
                // row's value is then recomputed for the new CustomerId.
                if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
                {
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        int ProId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                        decimal Find = m_ProductDA.RetMandehOfMazadKasri(my_InvoiceDATA.CustomerId, ProId);
                        gridView1.SetRowCellValue(i, "MandehOfMazadKasri", Find);
                    }
                }

                // اطلاعات مشتری در جدول موقت وارد میشه
                if (InvoiceAutoSaveId > 0)
                {
                    // Skipped when InvoiceAutoSaveId is zero or negative, which means no autosave
                    // record exists yet.
                    m_InvoiceAutoSaveDA.UpdateCustomerId(InvoiceAutoSaveId, Convert.ToInt32(lookUpEdit_Customer.EditValue));
                }
            }
            else
            {
                // The customer count label is hidden here, and disabling the grid stops product
                // insertion from running against the cleared theCustomer.
                my_InvoiceDATA.theCustomer = null;
                my_InvoiceDATA.CustomerId = 0;
                labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                textEdit_InvoiceDescription.Enabled = false;
            }
        }

        /// <summary>
        /// Builds the price choices for one product. The first entry is the normal price with
        /// Pro_SellTypeId 0, and the product's per-sell-type prices from m_Pro_SellTypeDA follow
        /// it. The caller treats a count above one as proof that at least one alternative price
        /// exists.
        /// </summary>
        private List<InvoicePriceColumnDTO> GetproductOtherPrice(Product_AnbarDATA _productAnbarData, decimal _FewInUOM)
        {

            InvoicePriceColumnDTO normalPriceData = new InvoicePriceColumnDTO();
            normalPriceData.Pro_SellTypeId = 0;
            normalPriceData.SellTypeName = "قیمت معمولی";
            // The unit sale price is scaled by the unit factor and then rounded to a whole number
            // by formatting with N0 and parsing the text back. For example, SalePrice 12,345.6
            // with _FewInUOM 2 gives 24,691.2, which becomes the text "24,691" and then 24691.
            decimal nprice = (_productAnbarData.TheProduct.SalePrice * _FewInUOM);
            normalPriceData.Price = Convert.ToDecimal(string.Format("{0:N0}", nprice));
            List<InvoicePriceColumnDTO> resultPriceList = m_Pro_SellTypeDA.GetAllSellTypePriceOfProduct(_productAnbarData.ProductId);
            // Inserting at index 0 keeps the normal price first, ahead of the per-sell-type
            // prices.
            resultPriceList.Insert(0, normalPriceData);
            return resultPriceList;
        }
        /// <summary>
        /// Adds one product to the invoice grid. s1 is the entered or scanned code. thisUOMId and
        /// thisFewInUOM give the unit and unit factor for a new row. GetCodeNoScale turns off
        /// scale-barcode parsing of s1. usethisFew/thisFew and usethisPrice/thisPrice replace the
        /// computed quantity and price. The steps run in this order: grid-state checks, warehouse
        /// resolution, stock check, merging into an existing row, or building a new row.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM, string s1, bool GetCodeNoScale, bool usethisFew, decimal thisFew, bool usethisPrice, decimal thisPrice)
        {
            GridView gv = gridView1;
            gv.GridControl.Focus();
            // Row handles are later used directly as indexes into TheInvoiceRItemGridByDapper,
            // which only holds while the view is unsorted and ungrouped. On Yes the sort is
            // cleared but the method still returns, so the user must insert again. On No, the
            // check further down returns.
            if (gv.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (gv.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gv.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // Reached when the user answered No to either prompt; the insert is abandoned while
            // the view is still sorted or grouped.
            if (gv.SortedColumns.Count > 0)
            {
                return;
            }
            if (gv.GroupedColumns.Count > 0)
            {
                return;
            }
            // فیلتر ستون ها    
            gv.ClearColumnsFilter();
            gv.ApplyFindFilter(string.Empty);
            gv.FindFilterText = string.Empty;
            // The null check comes after the grid-state prompts, so a missing product is reported
            // only once the view is in a usable state.
            if (productAnbarData == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nکالای مورد نظر یافت نشد");
                return;
            }
            if (!productAnbarData.TheProduct.IsActive)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + productAnbarData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            ((DevExpress.XtraGrid.Views.Base.BaseView)gv).RefreshData();
            // The list is rebuilt from the grid's current DataSource so edits made in the grid are
            // kept. DataSource must be an IEnumerable of InvoiceRItemGrid_DapperDATA; otherwise
            // the as-cast yields null and ToList throws.
            my_InvoiceDATA.TheInvoiceRItemGridByDapper = (gv.GridControl.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();

            int anbarId;
            bool bool1234;



            int ProductId;

            // anbarId starts as the product's own warehouse and is replaced only when a default
            // sale warehouse is configured with an id above zero.
            anbarId = productAnbarData.AnbarId;
            ProductId = productAnbarData.ProductId;
            if (ForoshHasDefaultAnbar)
            {
                if (ForoshDefaultAnbarId > 0)
                {
                    AnbarDATA myAnbar;
                    // چک کردن تعریف انبار
                    myAnbar = m_AnbarDA.GetByIdByDapper(ForoshDefaultAnbarId);
                    if (myAnbar == null)
                    {
                        XtraMessageBox.Show(this, "نام انباری که در تنظیمات نرم افزار برای فروش مشخص نموده اید ، در سیستم وجود ندارد");
                        return;
                    }
                    anbarId = ForoshDefaultAnbarId;
                    // productAnbarData is swapped for the product's record in the default
                    // warehouse. If that record does not exist, a zero-stock record is created for
                    // it below.
                    productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productAnbarData.ProductId);
                    if (productAnbarData == null)
                    {
                        Product_AnbarDATA myFinalProduct_AnbarDATA = new Product_AnbarDATA();
                        myFinalProduct_AnbarDATA.AnbarId = anbarId;
                        myFinalProduct_AnbarDATA.ProductId = ProductId;
                        myFinalProduct_AnbarDATA.Exist = 0;
                        myFinalProduct_AnbarDATA.FirstExist = 0;
                        myFinalProduct_AnbarDATA.Exist2 = 0;
                        myFinalProduct_AnbarDATA.FirstExist2 = 0;
                        myFinalProduct_AnbarDATA.MinValue = 0;
                        myFinalProduct_AnbarDATA.MaxValue = 0;
                        myFinalProduct_AnbarDATA.ReorderPoint = 0;
                        string s = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myFinalProduct_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(s);
                        // Insert returns the new key, which is used to reload the record. If the
                        // reload returns null, the insert stops and the user is told the product
                        // was not registered in that warehouse.
                        int k = m_Product_AnbarDA.Insert(myFinalProduct_AnbarDATA);
                        productAnbarData = m_Product_AnbarDA.GetByIdByDapper(k);
                        if (productAnbarData == null)
                        {
                            XtraMessageBox.Show(this, "این کالا در انبار " + myAnbar.AnbarName + " معرفی نشد");
                            return;
                        }
                        // کالاهایی که در کاربر وجود دارند در ریپازیتوری با شماره کالا قرار می گیرند
                        if (NewMode)
                        {
                            // New mode refreshes the product list with no arguments, while edit
                            // mode passes the current InvoiceId, so the product lookup includes
                            // the newly registered warehouse record.
                            RefreshNewModeProductListInRepositoryProductId();
                        }
                        else
                        {
                            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                        }

                        // The user is notified through the alert control rather than a modal box,
                        // so entry carries on without a click.
                        DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("تعریف کالا", "این کالا در انبار " + myAnbar.AnbarName + " معرفی شد");
                        alertControl_Message.Show(this, info);
                    }
                }
            }
            // موجودی کالا چک می گردد
            if (!myNegativeSale)
            {
                // موجودی کالا در انبار تعیین می شود
                if (productAnbarData.TheProduct.Model != "#*Not_Article*#")
                {
                    // Available stock is Exist minus foriSum plus foriWsum, and the insert is
                    // refused when the result is zero or less. For example, Exist 5, foriSum 3,
                    // foriWsum 1 gives 3 and is allowed, while Exist 2, foriSum 2, foriWsum 0
                    // gives 0 and is refused. The check does not compare against the requested
                    // quantity.
                    decimal foriSum = m_Product_AnbarDA.SumFewInForiSD(anbarId, productAnbarData.ProductId);
                    decimal foriWsum = m_Product_AnbarDA.SumFewInForiW(anbarId, productAnbarData.ProductId);
                    if (m_Product_AnbarDA.GetExistByAnbarIdProductId(anbarId, productAnbarData.ProductId) - foriSum + foriWsum <= 0)
                    {
                        XtraMessageBox.Show(this, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }
            // bool1234 stays true unless the merge loop finds a matching row. While it is true, a
            // new row is built afterwards.
            bool1234 = true;
            // The loop runs from the last row to the first and stops at the first match, so the
            // newest matching row is the one that grows.
            if (mySumTekrariInOwnRow)
            {
                gridView1.ClearColumnsFilter();
                /// تعداد ردیف بررسی می گردد اگر همین کالا وجود داشت ، به تعداد آن اضافه می گردد
                for (int i = gridView1.DataRowCount - 1; i >= 0; --i)
                {
                    InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA = gridView1.GetRow(i) as InvoiceRItemGrid_DapperDATA;
                    // بررسی اینکه آیا کد فانی مستقیم توسط اسکنر وارد گردیده است یا اینکه واحدوارداتی مستقیم کد شده است 
                    int ThisUOMId;
                    // The unit defaults to the product's base unit. If s1 is a unit-specific code
                    // belonging to this same product, that unit's UOMId is used instead. A code
                    // registered for another product is ignored by swapping in an empty
                    // Pro_UOMDATA whose Pro_UOMId is 0.
                    ThisUOMId=productAnbarData.TheProduct.UOMId;
                    Pro_UOMDATA thePro_UOM = m_Pro_UOMDA.GetByCode(s1);
                    if (productAnbarData.ProductId != thePro_UOM.ProductId)
                    {
                        thePro_UOM = new Pro_UOMDATA();
                    }
                    if (thePro_UOM.Pro_UOMId != 0)
                    {
                        ThisUOMId = thePro_UOM.UOMId;
                    }
                    // A row matches only on the same warehouse, product and unit with a blank
                    // Description. When a price is forced, the row's Price must also equal
                    // thisPrice. Rows carrying any description, including the gift text, are never
                    // merged.
                    bool thisSumBool = (anbarId == invoiceRItemGrid_DapperDATA.AnbarId && productAnbarData.ProductId == invoiceRItemGrid_DapperDATA.ProductId && ThisUOMId  == invoiceRItemGrid_DapperDATA.UOMId && invoiceRItemGrid_DapperDATA.Description.Trim() == "");
                    if (usethisPrice)
                    {
                        thisSumBool = (anbarId == invoiceRItemGrid_DapperDATA.AnbarId && productAnbarData.ProductId == invoiceRItemGrid_DapperDATA.ProductId && ThisUOMId  == invoiceRItemGrid_DapperDATA.UOMId && invoiceRItemGrid_DapperDATA.Description.Trim() == "" && invoiceRItemGrid_DapperDATA.Price == thisPrice);
                    }
                    if (thisSumBool)
                    {
                        if (!usethisFew)
                        {
                            // Scale parsing applies only to codes of 12 or more characters, with
                            // UseDijiBarCode on and GetCodeNoScale false. The first two characters
                            // pick weight mode, count mode, or a plain increment of one.
                            if (s1.Length >= 12)
                            {
                                if (UseDijiBarCode && !GetCodeNoScale)
                                {
                                    if (s1.Substring(0, 2) == VaznFlagCode)
                                    {
                                        string ws;
                                        // The weight digits come from the trimmed code at
                                        // ScaleOfflineWeightStartIndex for
                                        // ScaleOfflineWeightLength characters.
                                        ws = s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength);
                                        int scaleGeramInt;
                                        // ScaleGeramLength 1, 2 and 3 give divisors 10, 100 and
                                        // 1000, and any other value also gives 1000. For example,
                                        // with length 3 the digits "01250" become 1250 / 1000 =
                                        // 1.25, which is added to the row's Few.
                                        switch (ScaleGeramLength)
                                        {
                                            case 1:
                                                scaleGeramInt=10;
                                                break;
                                            case 2:
                                                scaleGeramInt=100;
                                                break;
                                            case 3:
                                                scaleGeramInt=1000;
                                                break;
                                            default:
                                                scaleGeramInt=1000;
                                                break;
                                        }
                                        decimal fewTotalInThis = (Convert.ToDecimal(ws) / scaleGeramInt);
                                        fewTotalInThis += invoiceRItemGrid_DapperDATA.Few;
                                        invoiceRItemGrid_DapperDATA.Few = fewTotalInThis;
                                    }
                                    else if (s1.Substring(0, 2) == FewFlagCode)
                                    {
                                        // Count mode reads the same digit slice but uses it as a
                                        // whole quantity with no divisor, so "00004" adds 4.
                                        decimal fewTotalInThis;
                                        fewTotalInThis = Convert.ToDecimal(s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength));
                                        fewTotalInThis += invoiceRItemGrid_DapperDATA.Few;
                                        invoiceRItemGrid_DapperDATA.Few = fewTotalInThis;
                                    }
                                    else
                                    {
                                        invoiceRItemGrid_DapperDATA.Few += 1;
                                    }
                                }
                                else
                                {
                                    invoiceRItemGrid_DapperDATA.Few += 1;
                                }
                            }
                            else
                            {
                                invoiceRItemGrid_DapperDATA.Few += 1;
                            }
                        }
                        else
                        {
                            // A caller-supplied quantity is added to the existing quantity rather
                            // than replacing it.
                            invoiceRItemGrid_DapperDATA.Few += thisFew;
                        }

                        // After the quantity changes, each stage is recomputed and rounded to a
                        // whole number by N0 format-and-parse. For example, Few 1.25 × Price
                        // 10,003 = 12,503.75, which rounds to 12,504.
                        invoiceRItemGrid_DapperDATA.SubTotalPrice = invoiceRItemGrid_DapperDATA.Few * invoiceRItemGrid_DapperDATA.Price;
                        invoiceRItemGrid_DapperDATA.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", invoiceRItemGrid_DapperDATA.SubTotalPrice));
                        // Discount is recomputed only for rows whose FewInUOM is 1. Rows in other
                        // units keep their earlier DiscountValue even though the subtotal changed.
                        if (invoiceRItemGrid_DapperDATA.FewInUOM == 1)
                        {
                            if (productAnbarData.TheProduct.ForceDiscountByValue)
                            {
                                // A forced value discount is a fixed amount per unit times the
                                // quantity; the percent is ignored here.
                                invoiceRItemGrid_DapperDATA.DiscountValue = invoiceRItemGrid_DapperDATA.Few * productAnbarData.TheProduct.DiscountValue;
                            }
                            else
                            {
                                invoiceRItemGrid_DapperDATA.DiscountValue = invoiceRItemGrid_DapperDATA.SubTotalPrice * invoiceRItemGrid_DapperDATA.DiscountPercent / 100;
                            }
                        }
                        // مالیات و عوارض ارزش افزوده
                        invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez = invoiceRItemGrid_DapperDATA.SubTotalPrice - invoiceRItemGrid_DapperDATA.DiscountValue;
                        // Tax and duty are percentages of the rounded pre-tax amount, and only for
                        // products flagged Include_MaliatAvarez. For example, 100,000 at Maliat 9
                        // and Avarez 3 gives 9,000 and 3,000, so TotalPrice is 112,000.
                        invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez));
                        decimal Maliat = 0;
                        decimal Avarez = 0;
                        if (productAnbarData.TheProduct.Include_MaliatAvarez)
                        {
                            Maliat = (productAnbarData.TheProduct.Maliat * invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez) / 100;
                            Avarez = (productAnbarData.TheProduct.Avarez * invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez) / 100;
                        }
                        invoiceRItemGrid_DapperDATA.Maliat = Maliat;
                        invoiceRItemGrid_DapperDATA.Maliat = Convert.ToDecimal(string.Format("{0:N0}", invoiceRItemGrid_DapperDATA.Maliat));
                        invoiceRItemGrid_DapperDATA.Avarez = Avarez;
                        invoiceRItemGrid_DapperDATA.Avarez = Convert.ToDecimal(string.Format("{0:N0}", invoiceRItemGrid_DapperDATA.Avarez));
                        invoiceRItemGrid_DapperDATA.TotalPrice = invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez + invoiceRItemGrid_DapperDATA.Maliat + invoiceRItemGrid_DapperDATA.Avarez;
                        invoiceRItemGrid_DapperDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", invoiceRItemGrid_DapperDATA.TotalPrice));
                        // توضیحات
                        if (invoiceRItemGrid_DapperDATA.Price == 0)
                        {
                            invoiceRItemGrid_DapperDATA.Description = _EshantionText;
                        }
                        else
                        {
                            if (invoiceRItemGrid_DapperDATA.Description.IndexOf(_EshantionText) >= 0)
                            {
                                invoiceRItemGrid_DapperDATA.Description = "";
                            }
                        }
                        bool1234 = false;
                        // Writing back at index i relies on row handle i matching list position i,
                        // which the sort, group and filter clearing above ensures.
                        my_InvoiceDATA.TheInvoiceRItemGridByDapper[i] = invoiceRItemGrid_DapperDATA;
                        if (GotoLastRowInSpeedInvoice)
                        {
                            // Moves the merged row to the end: the same object is appended, then
                            // the original index i is removed. Since i is below the old count,
                            // removal hits the original entry. For example, A,B,C with i=0 becomes
                            // A,B,C,A and then B,C,A.
                            my_InvoiceDATA.TheInvoiceRItemGridByDapper.Insert(my_InvoiceDATA.TheInvoiceRItemGridByDapper.Count, invoiceRItemGrid_DapperDATA);
                            my_InvoiceDATA.TheInvoiceRItemGridByDapper.RemoveAt(i);
                        }
                        // بروزرسانی گریدکنترل
                        gridControl1.DataSource = my_InvoiceDATA.TheInvoiceRItemGridByDapper.ToArray();
                        gridControl1.ForceInitialize();
                        break;
                    }
                }
            }
            if (bool1234)
            {
                // افزودن کالا به میزان یک عدد
                InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA = new InvoiceRItemGrid_DapperDATA();
                invoiceRItemGrid_DapperDATA.AnbarId = anbarId;
                invoiceRItemGrid_DapperDATA.Product_AnbarId = productAnbarData.Product_AnbarId;
                invoiceRItemGrid_DapperDATA.ProductId = productAnbarData.ProductId;
                // ProductCode starts as the raw entered code. For scale barcodes it is replaced
                // below by the product-code slice of s1.
                invoiceRItemGrid_DapperDATA.ProductCode = s1;
                invoiceRItemGrid_DapperDATA.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                invoiceRItemGrid_DapperDATA.ProductName = productAnbarData.TheProduct.ProductName;
                invoiceRItemGrid_DapperDATA.BaseUOMId = productAnbarData.TheProduct.UOMId;
                // Unlike the merge loop, which works out the unit from s1, a new row takes its
                // unit and factor from the caller's thisUOMId and thisFewInUOM.
                invoiceRItemGrid_DapperDATA.UOMId = thisUOMId;
                invoiceRItemGrid_DapperDATA.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                invoiceRItemGrid_DapperDATA.FewInUOM = thisFewInUOM;
                invoiceRItemGrid_DapperDATA.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                invoiceRItemGrid_DapperDATA.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                // This quantity logic mirrors the merge branch but sets Few instead of adding to
                // it. Without a scale code, Few is 1 when FewOneAtInvoice is on or the Model
                // equals the marker string. Otherwise Few is the product's whole Exist in the
                // warehouse record.
                if (!usethisFew)
                {
                    if (s1.Length >= 12)
                    {
                        if (UseDijiBarCode && !GetCodeNoScale)
                        {
                            if (s1.Substring(0, 2) == VaznFlagCode)
                            {
                                string ws;
                                //میزان وزن از سریال شماره دو با طول پارامتر  شماره شش  
                                ws = s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength);
                                int scaleGeramInt;
                                switch (ScaleGeramLength)
                                {
                                    case 1:
                                        scaleGeramInt=10;
                                        break;
                                    case 2:
                                        scaleGeramInt=100;
                                        break;
                                    case 3:
                                        scaleGeramInt=1000;
                                        break;
                                    default:
                                        scaleGeramInt=1000;
                                        break;
                                }
                                // For example, with ScaleGeramLength 2 the digits "0375" give 375
                                // / 100 = 3.75.
                                var weightFew = (Convert.ToDecimal(ws) / scaleGeramInt);
                                invoiceRItemGrid_DapperDATA.Few = weightFew;
                                // کد کالای وزنی
                                invoiceRItemGrid_DapperDATA.ProductCode = s1.Trim().Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                            }
                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                invoiceRItemGrid_DapperDATA.Few = Convert.ToDecimal(s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength));
                                invoiceRItemGrid_DapperDATA.ProductCode = s1.Trim().Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                            }
                            else
                            {
                                if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                                {
                                    invoiceRItemGrid_DapperDATA.Few = 1;
                                }
                                else
                                {
                                    invoiceRItemGrid_DapperDATA.Few = productAnbarData.Exist;
                                }
                            }
                        }
                        else
                        {
                            if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                invoiceRItemGrid_DapperDATA.Few = 1;
                            }
                            else
                            {
                                invoiceRItemGrid_DapperDATA.Few = productAnbarData.Exist;
                            }
                        }
                    }
                    else
                    {
                        if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            invoiceRItemGrid_DapperDATA.Few = 1;
                        }
                        else
                        {
                            invoiceRItemGrid_DapperDATA.Few = productAnbarData.Exist;
                        }
                    }
                }
                else
                {
                    invoiceRItemGrid_DapperDATA.Few = thisFew;
                }
                // Read from settings on each insert. When it is on and the price did not come from
                // the product's own price fields, the row gets no discount.
                bool _NoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
                bool _mabnaFaktorForoshChanged = false;
                // قیمت کالا
                decimal price = 0;
                // The price is chosen in this order. First the forced thisPrice, then a price
                // picked in the other-price dialog, then the customer's sell-type price. After
                // those come the discounted sale price, then the purchase price for customers
                // priced by last purchase, and finally SalePrice, or LastSalePrice when
                // LastPriceForForosh is on.
                if (!usethisPrice)
                {
                    bool use_otherPrice = false;
                    if (_OtherSalePrice)
                    {
                        //قیمت دیگر مرکز
                        if (AlarmForOtherPrice && GetproductOtherPrice(productAnbarData, invoiceRItemGrid_DapperDATA.FewInUOM).Count > 1)
                        {
                            if (BeepForOtherPrice)
                            {
                                try
                                {
                                    // Any exception while loading or playing the sound is ignored,
                                    // so insertion continues without the beep.
                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                    Player.Play();
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                            AlarmForOtherPriceForm alarmForOtherPriceForm = new AlarmForOtherPriceForm(productAnbarData, invoiceRItemGrid_DapperDATA.FewInUOM);
                            // If the dialog is not confirmed, use_otherPrice stays false and the
                            // usual pricing rules below apply.
                            if (alarmForOtherPriceForm.ShowDialog() == DialogResult.OK)
                            {
                                price = alarmForOtherPriceForm.myPrice;
                                _mabnaFaktorForoshChanged = true;
                                use_otherPrice = true;
                            }
                        }
                    }
                    if (!use_otherPrice)
                    {
                        if (!LastPriceForForosh)
                        {
                            // Any SellTypeId other than 1 takes the product's price for that sell
                            // type. A zero result only warns, so the row is saved at zero and
                            // later gets the gift description.
                            if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                            {
                                price = m_Pro_SellTypeDA.GetByProductId_SellTypeId(productAnbarData.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId).Price;
                                _mabnaFaktorForoshChanged = true;
                                if (price == 0)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                }
                            }
                            else
                            {
                                // The discounted sale price is used only when the product is
                                // flagged for it and that price is above zero.
                                if (productAnbarData.TheProduct.IsSaleWithDiscount && productAnbarData.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    price = productAnbarData.TheProduct.SalePriceWithDiscount;
                                }
                                else
                                {
                                    if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                    {
                                        // براساس بهای تمام شده خرید
                                        price = productAnbarData.TheProduct.PurchasePrice;
                                    }
                                    else
                                    {
                                        /// بر اسا س قیمت خرده فروشی
                                        price = productAnbarData.TheProduct.SalePrice;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (productAnbarData.TheProduct.IsSaleWithDiscount && productAnbarData.TheProduct.SalePriceWithDiscount > 0)
                            {
                                price = productAnbarData.TheProduct.SalePriceWithDiscount;
                            }
                            else
                            {
                                if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                {
                                    // بر اساس بهای تمام شده خرید
                                    price = productAnbarData.TheProduct.PurchasePrice;
                                }
                                else
                                {
                                    // بر اساس آخرین قیمت فروش
                                    price = productAnbarData.TheProduct.LastSalePrice;
                                }
                            }
                        }
                    }
                }
                else
                {
                    price = thisPrice;
                }
                invoiceRItemGrid_DapperDATA.Price = price;
                // کل قیمت
                invoiceRItemGrid_DapperDATA.JozPrice = productAnbarData.TheProduct.SalePrice;
                invoiceRItemGrid_DapperDATA.PurchasePrice = productAnbarData.TheProduct.PurchasePrice;
                invoiceRItemGrid_DapperDATA.AvePurchasePrice = productAnbarData.TheProduct.AvePurchasePrice;
                invoiceRItemGrid_DapperDATA.SubTotalPrice = invoiceRItemGrid_DapperDATA.Few * invoiceRItemGrid_DapperDATA.Price;
                invoiceRItemGrid_DapperDATA.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", invoiceRItemGrid_DapperDATA.SubTotalPrice));
                // تخفیف
                decimal discountPercent = 0;
                decimal discountValue = 0;
                // _mabnaFaktorForoshChanged is set only when the price came from the other-price
                // dialog or from a sell-type price.
                if (_NoDiscountAfterChangeCustomerWithSellTypePrice && _mabnaFaktorForoshChanged != false)
                {
                    discountPercent = 0;
                    discountValue = 0;
                }
                else
                {
                    if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif") == false)
                    {
                        // The base unit uses the product's own percent. Another unit uses the
                        // percent stored on the product's unit record, and falls to zero when that
                        // record's UOMId does not match.
                        if (productAnbarData.TheProduct.UOMId == invoiceRItemGrid_DapperDATA.UOMId)
                        {
                            discountPercent = productAnbarData.TheProduct.PercentDiscount;
                        }
                        else
                        {
                            Pro_UOMDATA myPro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(productAnbarData.TheProduct.ProductId, invoiceRItemGrid_DapperDATA.UOMId);
                            if (myPro_UOMDATA.UOMId == invoiceRItemGrid_DapperDATA.UOMId)
                            {
                                discountPercent = myPro_UOMDATA.PercentDiscount;
                            }
                            else
                            {
                                discountPercent = decimal.Zero;
                            }
                        }
                    }
                    else
                    {
                        discountPercent = decimal.Zero;
                    }
                }
                // در صورت پر سنل بودن طرف حساب ، تخفیف بر اساس جدول تخفیف پرسنلی تعیین می گردد
                if (my_InvoiceDATA.theCustomer.Personel)
                {
                    // A personnel customer's subgroup percent replaces any earlier result,
                    // including the zero forced by the no-discount setting or by the row-discount
                    // switch.
                    DiscountBySubGroupToPersonelDATA myDiscountBySubGroupToPersonelDATA = m_DiscountBySubGroupToPersonelDA.GetByProductSubGroupIdByDapper(productAnbarData.TheProduct.ProductSubGroupId);
                    if (myDiscountBySubGroupToPersonelDATA != null)
                    {
                        discountPercent = myDiscountBySubGroupToPersonelDATA.PercentDiscount;
                    }
                }
                invoiceRItemGrid_DapperDATA.DiscountPercent = discountPercent;
                // No value is computed unless the percent is above zero, even for forced value
                // discounts. For example, Few 3 with a DiscountValue of 500 gives 1,500, and in
                // percent mode a subtotal of 200,000 at 5 gives 10,000.
                if (discountPercent > 0)
                {
                    if (productAnbarData.TheProduct.ForceDiscountByValue)
                    {
                        discountValue = invoiceRItemGrid_DapperDATA.Few * productAnbarData.TheProduct.DiscountValue;
                    }
                    else
                    {
                        discountValue = (invoiceRItemGrid_DapperDATA.SubTotalPrice * discountPercent) / 100;
                    }
                }
                invoiceRItemGrid_DapperDATA.DiscountValue = discountValue;
                invoiceRItemGrid_DapperDATA.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", invoiceRItemGrid_DapperDATA.DiscountValue));
                // مالیات و عوارض ارزش افزوده
                invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez = invoiceRItemGrid_DapperDATA.SubTotalPrice - invoiceRItemGrid_DapperDATA.DiscountValue;
                invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez));
                decimal maliat = 0;
                decimal avarez = 0;
                if (productAnbarData.TheProduct.Include_MaliatAvarez)
                {
                    maliat = (productAnbarData.TheProduct.Maliat * invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez) / 100;
                    avarez = (productAnbarData.TheProduct.Avarez * invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez) / 100;
                }
                invoiceRItemGrid_DapperDATA.Maliat = maliat;
                invoiceRItemGrid_DapperDATA.Maliat = Convert.ToDecimal(string.Format("{0:N0}", invoiceRItemGrid_DapperDATA.Maliat));
                invoiceRItemGrid_DapperDATA.Avarez = avarez;
                invoiceRItemGrid_DapperDATA.Avarez = Convert.ToDecimal(string.Format("{0:N0}", invoiceRItemGrid_DapperDATA.Avarez));
                invoiceRItemGrid_DapperDATA.TotalPrice = invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez + invoiceRItemGrid_DapperDATA.Maliat + invoiceRItemGrid_DapperDATA.Avarez;
                invoiceRItemGrid_DapperDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", invoiceRItemGrid_DapperDATA.TotalPrice));
                invoiceRItemGrid_DapperDATA.MasrafkonandehPrice = productAnbarData.TheProduct.MasrafkonandehPrice;
                // توضیحات
                if (price == 0)
                {
                    invoiceRItemGrid_DapperDATA.Description = _EshantionText;
                }
                else
                {
                    // The per-PC setting is looked up by the machine's host name, trimmed and
                    // lower-cased, so different workstations can differ.
                    if (m_MyPcDefaultDA.GetBoolByName((System.Net.Dns.GetHostName()).Trim().ToLower(), "CommentProductAtInvoice"))
                    {
                        invoiceRItemGrid_DapperDATA.Description = productAnbarData.TheProduct.Description;
                    }
                    else
                    {
                        invoiceRItemGrid_DapperDATA.Description = "";
                    }
                }
                invoiceRItemGrid_DapperDATA.PhiTolidKonandeh = productAnbarData.TheProduct.PhiTolidKonandeh;
                invoiceRItemGrid_DapperDATA.TolidKonandehSoodPercent = productAnbarData.TheProduct.TolidKonandehSoodPercent;
                invoiceRItemGrid_DapperDATA.KhordehForoshiSoodPercent = productAnbarData.TheProduct.KhordehForoshiSoodPercent;
                // افزودن کالا
                my_InvoiceDATA.TheInvoiceRItemGridByDapper.Add(invoiceRItemGrid_DapperDATA);
                gridControl1.DataSource = my_InvoiceDATA.TheInvoiceRItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();
            }
        }

        /// <summary>
        /// Rejects a row when any of its quantity or amount fields is negative. Setting Valid to
        /// false makes the grid show ErrorText and keep the row from being accepted; zero values
        /// pass.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (!(sender is GridView view))
                return;

            int rowHandle = e.RowHandle;
            InvoiceRItemGrid_DapperDATA Row = gridView1.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;
            if (Row == null)
                return;
            if (Row.TotalBeforMaliatAvarez < 0 || Row.SubTotalPrice < 0 || Row.Maliat < 0 || Row.Avarez < 0 || Row.TotalPrice < 0 || Row.Few < 0)
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست" + " \n ";
                return;
            }
        }

        /// <summary>
        /// Every decimal column's text is passed through FixedMyNumber. Rows whose list index
        /// equals InvalidRowHandle keep their default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                if (e.Column.ColumnType == typeof(decimal))
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }


        /// <summary>
        /// Columns are regenerated from the data source each time before the popup opens. Once
        /// generated, CustomerId is hidden and CustomerName gets its caption, which assumes both
        /// fields exist in the source.
        /// </summary>
        private void lookUpEdit_Vaseteh_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lme = sender as LookUpEdit;
            if (lme != null)
            {
                lme.Properties.PopulateColumns();
                if (lme.Properties.Columns.Count > 0)
                {
                    lme.Properties.Columns["CustomerId"].Visible = false;
                    lme.Properties.Columns["CustomerName"].Caption = "نام واسطه";
                }
            }
        }

    }
}
