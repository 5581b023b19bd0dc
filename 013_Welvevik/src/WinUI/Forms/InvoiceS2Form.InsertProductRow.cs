/*
 * Adds one scanned or chosen product to the item grid of the fast invoice form, either by adding
 * to a matching row already in the grid or by building a new row. The grid must first be unsorted,
 * ungrouped and unfiltered, and the product must be active. The Anbar is then resolved from the
 * user's or the form's default, creating a zero-stock Product_Anbar record if needed, and stock is
 * checked unless negative sale is allowed. The row's quantity comes from a parameter, a scale
 * barcode, a live scale reading or a default. Its price, discount, Maliat, Avarez and totals are
 * then computed, and the grid is rebound to an array copy of
 * my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Class that manages a fast invoice (sd behSaz = fori) form
    /// آماده کردن فرم صدور فاکتور فوری
    /// </summary>
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Methodto insert a product in gridview products
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM
            , string s1, bool GetCodeNoScale, bool usethisFew = false, decimal thisFew = 0, bool usethisFewBox = false, int thisFewBox = 0, bool usethisPrice = false
            , decimal thisPrice = 0, long ghabzId = 0)
        {
            #region ExistanceAnbar Detections
            // s1 is the code the product was entered by; it is matched against Pro_UOM codes,
            // parsed as a scale barcode and stored as ProductCode. thisUOMId, thisFewInUOM and
            // ghabzId are used only when a new row is built, and GetCodeNoScale turns scale
            // barcode parsing off.
            GridView TheGridview = gridView1;
            TheGridview.GridControl.Focus();
            #region Order
            // Sorting and grouping must be gone because the merge loop below reads rows by grid
            // row handle and writes them back into the list at the same index, which only lines up
            // when the grid shows rows in list order.
            if (TheGridview.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // After clearing on Yes the method still returns, so the product is not
                    // inserted on this call and the user has to enter it again.
                    TheGridview.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            #endregion
            #region Grouping
            if (TheGridview.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    TheGridview.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            #endregion
            // Reached with sorting or grouping still present only when the user answered No, in
            // which case the method stops without a message.
            if (TheGridview.SortedColumns.Count > 0)
            {
                return;
            }
            if (TheGridview.GroupedColumns.Count > 0)
            {
                return;
            }
            //پاک کردن هر گونه فیلترهایی که اعمال شده
            TheGridview.ClearColumnsFilter();
            TheGridview.ApplyFindFilter(string.Empty);
            TheGridview.FindFilterText = string.Empty;

            #region if Product is InActive then Msg!!!
            // An inactive product is refused before any database write or grid change.
            if (!productAnbarData.TheProduct.IsActive)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + productAnbarData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            #endregion
            #region Refreshing
            // The working list is rebuilt from whatever the grid is bound to, so it matches the
            // grid row for row before any index-based update below.
            TheGridview.RefreshData();
            my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = (TheGridview.GridControl.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList();
            #endregion
            // AnbarIdByEdit starts as the Anbar of the record passed in and is replaced by a
            // default Anbar when one is configured; every later lookup, stock check and new row
            // uses this value.
            int AnbarIdByEdit = productAnbarData.AnbarId;
            int productId = productAnbarData.ProductId;
            // The current user's ForiDefaultAnbarId takes precedence, and the form-level
            // ForiDefaultAnbarId is only consulted when the user has none set (zero or less).
            if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
            {
                #region Anbar Detections
                // A configured default Anbar that no longer exists stops the insert with a message
                // instead of falling back to the passed record's Anbar.
                AnbarDATA anbarData = m_AnbarDA.GetByIdByDapper(HomePageForm.CurrentUser_Data.ForiDefaultAnbarId);
                if (anbarData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام انباری که در تعریف کاربر قسمت گزینه های بیشتر بخش متفرقه 2 ، مشخص نموده اید ، در سیستم وجود ندارد");
                    return;
                }
                AnbarIdByEdit = HomePageForm.CurrentUser_Data.ForiDefaultAnbarId;
                // productAnbarData is replaced by the record for this product in the default
                // Anbar, so stock, Product_AnbarId and TheProduct all come from that Anbar from
                // here on.
                productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarIdByEdit, productAnbarData.ProductId);
                if (productAnbarData == null)
                {
                    // When the product has no record in the default Anbar, one is created with
                    // every stock and limit field at zero, which introduces the product into that
                    // Anbar on the fly.
                    Product_AnbarDATA eshterakkalaAnbarData = new Product_AnbarDATA();
                    eshterakkalaAnbarData.AnbarId = AnbarIdByEdit;
                    eshterakkalaAnbarData.ProductId = productId;
                    eshterakkalaAnbarData.Exist = 0;
                    eshterakkalaAnbarData.FirstExist = 0;
                    eshterakkalaAnbarData.Exist2 = 0;
                    eshterakkalaAnbarData.FirstExist2 = 0;
                    eshterakkalaAnbarData.MinValue = 0;
                    eshterakkalaAnbarData.MaxValue = 0;
                    eshterakkalaAnbarData.ReorderPoint = 0;
                    // FirstDate is set from the current time converted to Shamsi and back through
                    // m_CommonDA, so it holds whatever value that round trip yields.
                    string sh = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    eshterakkalaAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(sh);
                    // The inserted record is read back by the returned id; if that read yields
                    // null, the insert is abandoned with a message.
                    int pagekala_AnbarId = m_Product_AnbarDA.Insert(eshterakkalaAnbarData);
                    productAnbarData = m_Product_AnbarDA.GetByIdByDapper(pagekala_AnbarId);
                    if (productAnbarData == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "این کالا در انبار " + anbarData.AnbarName + " معرفی نشد");
                        return;
                    }
                    // The product lookup in the grid's repository editor is refreshed, per new or
                    // edit mode, so the newly introduced product can be chosen there.
                    if (NewMode)
                    {
                        RefreshNewModeProductListInRepositoryProductId();
                    }
                    else
                    {
                        RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                    }
                    // A non-blocking alert reports that the product was added to the Anbar, and
                    // the insert then continues.
                    AlertInfo info = new AlertInfo("تعریف کالا", "این کالا در انبار " + anbarData.AnbarName + " معرفی شد");
                    alertControl_Message.Show(this, info);
                }
                #endregion
            }
            else if (ForiHasDefaultAnbar && ForiDefaultAnbarId > 0)
            {
                #region Anbar Detections
                // Same handling as the user default above, but driven by the form's
                // ForiHasDefaultAnbar and ForiDefaultAnbarId settings.
                AnbarDATA anbarData = m_AnbarDA.GetByIdByDapper(ForiDefaultAnbarId);
                if (anbarData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام انباری که در تنظیمات نرم افزار برای فروش فوری مشخص نموده اید ، در سیستم وجود ندارد");
                    return;
                }
                AnbarIdByEdit = ForiDefaultAnbarId;
                productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarIdByEdit, productAnbarData.ProductId);
                if (productAnbarData == null)
                {
                    Product_AnbarDATA eshterakkalaAnbarData = new Product_AnbarDATA();
                    eshterakkalaAnbarData.AnbarId = AnbarIdByEdit;
                    eshterakkalaAnbarData.ProductId = productId;
                    eshterakkalaAnbarData.Exist = 0;
                    eshterakkalaAnbarData.FirstExist = 0;
                    eshterakkalaAnbarData.Exist2 = 0;
                    eshterakkalaAnbarData.FirstExist2 = 0;
                    eshterakkalaAnbarData.MinValue = 0;
                    eshterakkalaAnbarData.MaxValue = 0;
                    eshterakkalaAnbarData.ReorderPoint = 0;
                    string sh = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    eshterakkalaAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(sh);
                    int pagekala_AnbarId = m_Product_AnbarDA.Insert(eshterakkalaAnbarData);
                    productAnbarData = m_Product_AnbarDA.GetByIdByDapper(pagekala_AnbarId);
                    if (productAnbarData == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "این کالا در انبار " + anbarData.AnbarName + " معرفی نشد");
                        return;
                    }
                    if (NewMode)
                    {
                        RefreshNewModeProductListInRepositoryProductId();
                    }
                    else
                    {
                        RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                    }
                    AlertInfo info = new AlertInfo("تعریف کالا", "این کالا در انبار " + anbarData.AnbarName + " معرفی شد");
                    alertControl_Message.Show(this, info);
                }
                #endregion
            }

            // When negative sale is not allowed, stock is checked; products whose Model is the
            // Not_Article marker skip the check.
            if (!myNegativeSale)
            {
                if (productAnbarData.TheProduct.Model != "#*Not_Article*#")
                {
                    decimal SumFewInForiSD = m_Product_AnbarDA.SumFewInForiSD(AnbarIdByEdit, productAnbarData.ProductId);
                    decimal SumFewInForiW = m_Product_AnbarDA.SumFewInForiW(AnbarIdByEdit, productAnbarData.ProductId);
                    // Available amount is Exist minus SumFewInForiSD plus SumFewInForiW; for
                    // example Exist 10, SD 8 and W 1 give 3 and the insert goes on, while Exist 5,
                    // SD 5 and W 0 give 0 and it is refused. Only the sign of this amount is
                    // tested, not the quantity about to be added.
                    if ((m_Product_AnbarDA.GetExistByAnbarIdProductId(AnbarIdByEdit, productAnbarData.ProductId) - SumFewInForiSD + SumFewInForiW) <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }
            #endregion
            // Stays true unless the merge loop below finds a matching row, in which case no new
            // row is built.
            bool NewInvoiceItem = true;
            // With mySumTekrariInOwnRow set, a repeated product adds its quantity to an existing
            // row instead of taking a new one.
            if (mySumTekrariInOwnRow)
            {
                TheGridview.ClearColumnsFilter();
                // The loop runs from the last row up, so when several rows match, the lowest one
                // in the grid receives the quantity and the loop stops there.
                for (int Ri = TheGridview.DataRowCount - 1; Ri >= 0; Ri--)
                {
                    InvoiceSItemGrid_DapperDATA SItemGridDapperdata = TheGridview.GetRow(Ri) as InvoiceSItemGrid_DapperDATA;
                    int ThisUOMId_Product = productAnbarData.TheProduct.UOMId;
                    // The unit to match is the base UOM of the product unless s1 is the code of
                    // one of this product's own Pro_UOM entries, in which case that entry's UOMId
                    // is used.
                    Pro_UOMDATA pro_UOMDATA = m_Pro_UOMDA.GetByCode(s1);
                    // A Pro_UOM found for s1 that belongs to a different product is replaced by an
                    // empty record, whose Pro_UOMId of zero keeps the base UOM.
                    if (productAnbarData.ProductId != pro_UOMDATA.ProductId)
                    {
                        pro_UOMDATA = new Pro_UOMDATA();
                    }
                    if (pro_UOMDATA.Pro_UOMId != 0)
                    {
                        ThisUOMId_Product = pro_UOMDATA.UOMId;
                    }
                    // A row matches only if Anbar, product and unit are equal and its Description
                    // is blank, so rows that carry a description never receive merged quantity.
                    bool vojoodDarad = (AnbarIdByEdit == SItemGridDapperdata.AnbarId)
                        && (productAnbarData.ProductId == SItemGridDapperdata.ProductId)
                        && (ThisUOMId_Product == SItemGridDapperdata.UOMId)
                        && (SItemGridDapperdata.Description.Trim() == "");
                    // When a fixed price is passed in, the row's Price must also equal it, so the
                    // same product at another price gets its own row.
                    if (usethisPrice)
                    {
                        vojoodDarad = (AnbarIdByEdit == SItemGridDapperdata.AnbarId)
                        && (productAnbarData.ProductId == SItemGridDapperdata.ProductId)
                        && (ThisUOMId_Product == SItemGridDapperdata.UOMId)
                        && (SItemGridDapperdata.Description.Trim() == "")
                        && (SItemGridDapperdata.Price == thisPrice);
                    }

                    if (vojoodDarad)
                    {
                        // The quantity added follows the same rules as a new row, except that an
                        // unflagged code adds 1 here instead of the Anbar stock used for new rows.
                        if (!usethisFew)
                        {
                            // Codes of 12 or more characters may be scale barcodes; their first
                            // two characters are compared with VaznFlagCode and FewFlagCode.
                            if (s1.Length >= 12)
                            {
                                if ((UseDijiBarCode) && (!GetCodeNoScale))
                                {
                                    if (s1.Substring(0, 2) == this.VaznFlagCode)
                                    {
                                        // The weight digits are cut from the trimmed code at
                                        // ScaleOfflineWeightStartIndex for
                                        // ScaleOfflineWeightLength characters.
                                        string SubStringofs1 = s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength);
                                        int Div = 1000;
                                        // ScaleGeramLength gives how many of the digits are
                                        // decimals: 1 divides by 10, 2 by 100, and 3 or any other
                                        // value by 1000.
                                        switch (ScaleGeramLength)
                                        {
                                            case 1:
                                                Div = 10;
                                                break;
                                            case 2:
                                                Div = 100;
                                                break;
                                            case 3:
                                                Div = 1000;
                                                break;
                                            default:
                                                Div = 1000;
                                                break;
                                        }
                                        // For example, weight digits 01250 with ScaleGeramLength 3
                                        // give 1250 / 1000 = 1.25, and with ScaleGeramLength 2
                                        // they give 12.5; the result is added to the row's Few.
                                        decimal Few2ReadByte = Convert.ToDecimal(SubStringofs1) / Div;
                                        Few2ReadByte = Few2ReadByte + SItemGridDapperdata.Few;
                                        SItemGridDapperdata.Few = Few2ReadByte;
                                    }
                                    else if (s1.Substring(0, 2) == FewFlagCode)
                                    {
                                        // A code carrying FewFlagCode holds a count in the same
                                        // digit positions, so it is added as-is with no division.
                                        decimal Few2ReadByte = Convert.ToDecimal(s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength));
                                        Few2ReadByte = Few2ReadByte + SItemGridDapperdata.Few;
                                        SItemGridDapperdata.Few = Few2ReadByte;
                                    }
                                    else
                                    {
                                        SItemGridDapperdata.Few = SItemGridDapperdata.Few + 1;
                                    }
                                }
                                else
                                {
                                    SItemGridDapperdata.Few = SItemGridDapperdata.Few + 1;
                                }
                            }
                            else if (HomePageForm.RedayPosScaleDibal)
                            {
                                // With a Dibal POS scale ready, a 5-character code of a product
                                // marked Tarazoee adds the scale's current weight reading instead
                                // of 1.
                                if ((s1.Length == 5) && (productAnbarData.TheProduct.Tarazoee))
                                {
                                    string Vazn = GetLiveWeightOfDibalPosScale();
                                    SItemGridDapperdata.Few = SItemGridDapperdata.Few + Convert.ToDecimal(Vazn);
                                }
                                else
                                {
                                    SItemGridDapperdata.Few = SItemGridDapperdata.Few + 1;
                                }
                            }
                            else
                            {
                                SItemGridDapperdata.Few = SItemGridDapperdata.Few + 1;
                            }
                        }
                        else
                        {
                            // A quantity passed in by the caller replaces all barcode and scale
                            // handling.
                            SItemGridDapperdata.Few = SItemGridDapperdata.Few + thisFew;
                        }
                        // FewBox counts how many times the row was hit, rising by 1 per merge
                        // however much Few grew.
                        SItemGridDapperdata.FewBox = SItemGridDapperdata.FewBox + 1;
                        // Vazn is recomputed only when SplashForm._Kit passes the "Vazn" check; it
                        // is Few times FewInUOM times the product's Vazn, rounded to a whole
                        // number.
                        if (SplashForm._Kit.IndexOf("Vazn") > 0)
                        {
                            SItemGridDapperdata.Vazn = SItemGridDapperdata.Few * SItemGridDapperdata.FewInUOM * productAnbarData.TheProduct.Vazn;
                            // Formatting with N0 and parsing back rounds the value to a whole
                            // number; for example 1234.6 becomes "1,235" and then 1235. Every
                            // money field below is rounded this way after it is computed.
                            SItemGridDapperdata.Vazn = Convert.ToDecimal(String.Format("{0:N0}", SItemGridDapperdata.Vazn));
                        }
                        // SubTotalPrice is recomputed from the new Few and the row's existing
                        // Price; for example Few 2.5 at Price 100000 gives 250000.
                        SItemGridDapperdata.SubTotalPrice = SItemGridDapperdata.Few * SItemGridDapperdata.Price;
                        SItemGridDapperdata.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", SItemGridDapperdata.SubTotalPrice));
                        
                        // For rows whose FewInUOM is 1 and whose product forces discount by value,
                        // the discount is Few times the product's DiscountValue, but only if the
                        // row already has a DiscountPercent above zero.
                        if (SItemGridDapperdata.FewInUOM == 1)
                        {
                            if (productAnbarData.TheProduct.ForceDiscountByValue && SItemGridDapperdata.DiscountPercent > 0)
                            {
                                SItemGridDapperdata.DiscountValue = SItemGridDapperdata.Few * productAnbarData.TheProduct.DiscountValue;
                            }
                            else
                            {
                                // Otherwise the discount is the row's DiscountPercent of
                                // SubTotalPrice; for example 10 percent of 250000 gives 25000.
                                SItemGridDapperdata.DiscountValue = (SItemGridDapperdata.SubTotalPrice * SItemGridDapperdata.DiscountPercent) / 100;
                            }
                        }
                        else
                        {
                            SItemGridDapperdata.DiscountValue = (SItemGridDapperdata.SubTotalPrice * SItemGridDapperdata.DiscountPercent) / 100;
                        }
                        SItemGridDapperdata.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", SItemGridDapperdata.DiscountValue));
                        // TotalBeforMaliatAvarez is SubTotalPrice less DiscountValue, for example
                        // 250000 - 25000 = 225000, and is the base that Maliat and Avarez are
                        // taken from.
                        SItemGridDapperdata.TotalBeforMaliatAvarez = SItemGridDapperdata.SubTotalPrice - SItemGridDapperdata.DiscountValue;
                        SItemGridDapperdata.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", SItemGridDapperdata.TotalBeforMaliatAvarez));
                        decimal maliat = 0;
                        decimal avarez = 0;
                        // Maliat and Avarez are the product's percentages of that base, only when
                        // SetAvarezMaliatInFori is on and the product has Include_MaliatAvarez;
                        // otherwise both are zero. For example 6 and 3 percent of 225000 give
                        // 13500 and 6750.
                        if (SetAvarezMaliatInFori && productAnbarData.TheProduct.Include_MaliatAvarez)
                        {
                            maliat = (productAnbarData.TheProduct.Maliat * SItemGridDapperdata.TotalBeforMaliatAvarez) / 100;
                            avarez = (productAnbarData.TheProduct.Avarez * SItemGridDapperdata.TotalBeforMaliatAvarez) / 100;
                        }
                        SItemGridDapperdata.Maliat = maliat;
                        SItemGridDapperdata.Maliat = Convert.ToDecimal(String.Format("{0:N0}", SItemGridDapperdata.Maliat));
                        SItemGridDapperdata.Avarez = avarez;
                        SItemGridDapperdata.Avarez = Convert.ToDecimal(String.Format("{0:N0}", SItemGridDapperdata.Avarez));
                        // TotalPrice adds the rounded parts; with the numbers above it is 225000 +
                        // 13500 + 6750 = 245250.
                        SItemGridDapperdata.TotalPrice = SItemGridDapperdata.TotalBeforMaliatAvarez + SItemGridDapperdata.Maliat + SItemGridDapperdata.Avarez;
                        SItemGridDapperdata.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", SItemGridDapperdata.TotalPrice));
                        // A row at zero price gets _EshantionText as its Description, and a priced
                        // row that contains that text has its Description cleared.
                        if (SItemGridDapperdata.Price == 0)
                        {
                            SItemGridDapperdata.Description = _EshantionText;
                        }
                        else
                        {
                            if (SItemGridDapperdata.Description.IndexOf(_EshantionText) >= 0)
                            {
                                SItemGridDapperdata.Description = "";
                            }
                        }

                        NewInvoiceItem = false;

                        // The updated row is written back at the same index it was read from,
                        // which holds because sorting, grouping and filters were cleared above.
                        my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper[Ri] = SItemGridDapperdata;
                        // With GotoLastRowInSpeedInvoice set, the row is appended at the end and
                        // then removed from index Ri. The append does not shift index Ri, so only
                        // the old position goes and the row ends up last.
                        if (GotoLastRowInSpeedInvoice)
                        {
                            my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.Insert(my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.Count, SItemGridDapperdata);
                            my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.RemoveAt(Ri);
                        }
                        // The grid is rebound to a fresh array of the list so it shows the new
                        // values and order; ForceInitialize makes the grid apply the new source at
                        // once.
                        gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.ToArray();
                        gridControl1.ForceInitialize();
                        // Only the first match from the bottom is updated, even if more rows would
                        // match.
                        break;
                    }
                }
            }

            // Reached when merging is off or no row matched; a full row is built from the product,
            // parameters and pricing settings.
            if (NewInvoiceItem)
            {
                #region Ettela't
                InvoiceSItemGrid_DapperDATA SItemGridDapperdata = new InvoiceSItemGrid_DapperDATA();

                // The row takes the resolved Anbar and its Product_Anbar record, not necessarily
                // the Anbar of the record the caller passed.
                SItemGridDapperdata.AnbarId = AnbarIdByEdit;
                SItemGridDapperdata.GhabzId = ghabzId;
                SItemGridDapperdata.Product_AnbarId = productAnbarData.Product_AnbarId;
                SItemGridDapperdata.ProductId = productAnbarData.ProductId;
                SItemGridDapperdata.ProductCode = s1;
                SItemGridDapperdata.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                SItemGridDapperdata.ProductName = productAnbarData.TheProduct.ProductName;
                SItemGridDapperdata.BaseUOMId = productAnbarData.TheProduct.UOMId;
                // The unit and FewInUOM come from the caller's parameters here, while the merge
                // test above derives the unit from s1.
                SItemGridDapperdata.UOMId = thisUOMId;
                SItemGridDapperdata.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                SItemGridDapperdata.FewInUOM = thisFewInUOM; ;
                SItemGridDapperdata.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                SItemGridDapperdata.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;

                // Quantity rules for a new row: a caller quantity wins. Otherwise weight or count
                // barcodes, or a Dibal scale reading, set it. In any other case it is 1 when
                // FewOneAtInvoice is on or the product is Not_Article, and otherwise the product's
                // Exist in the resolved Anbar.
                if (!usethisFew)
                {
                    if (s1.Length >= 12)
                    {
                        if ((UseDijiBarCode) && (!GetCodeNoScale))
                        {
                            if (s1.Substring(0, 2) == this.VaznFlagCode)
                            {
                                string SubStringofs1 = s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength);
                                int Div = 1000;
                                switch (ScaleGeramLength)
                                {
                                    case 1:
                                        Div = 10;
                                        break;
                                    case 2:
                                        Div = 100;
                                        break;
                                    case 3:
                                        Div = 1000;
                                        break;
                                    default:
                                        Div = 1000;
                                        break;
                                }
                                // Same scaling as in the merge path; for example digits 00750 with
                                // ScaleGeramLength 3 give Few 0.75.
                                decimal Few2ReadByte = Convert.ToDecimal(SubStringofs1) / Div;
                                SItemGridDapperdata.Few = Few2ReadByte;

                                // For a scale barcode the stored ProductCode is the product part
                                // cut from the code at ScaleOfflineProductCodeStartIndex, not the
                                // whole scanned text.
                                SItemGridDapperdata.ProductCode = s1.Trim().Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                            }
                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                decimal Few2ReadByte = Convert.ToDecimal(s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength));
                                SItemGridDapperdata.Few = Few2ReadByte;

                                SItemGridDapperdata.ProductCode = s1.Trim().Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                            }
                            else if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                SItemGridDapperdata.Few = 1;
                            }
                            else
                            {
                                // Without FewOneAtInvoice, an unflagged code sets Few to the whole
                                // Exist of the product in this Anbar.
                                SItemGridDapperdata.Few = productAnbarData.Exist;
                            }
                        }
                        else
                        {
                            if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                SItemGridDapperdata.Few = 1;
                            }
                            else
                            {
                                SItemGridDapperdata.Few = productAnbarData.Exist;
                            }
                        }
                    }
                    else if (HomePageForm.RedayPosScaleDibal)
                    {
                        if ((s1.Length == 5) && (productAnbarData.TheProduct.Tarazoee))
                        {
                            // A Dibal scale weight sets Few, and ProductCode becomes the product's
                            // own code because the 5-character input is not kept.
                            string Vazn = GetLiveWeightOfDibalPosScale();
                            SItemGridDapperdata.Few = Convert.ToDecimal(Vazn);
                            SItemGridDapperdata.ProductCode = productAnbarData.TheProduct.ProductCode;
                        }
                        else if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            SItemGridDapperdata.Few = 1;
                        }
                        else
                        {
                            SItemGridDapperdata.Few = productAnbarData.Exist;
                        }
                    }
                    else if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                    {
                        SItemGridDapperdata.Few = 1;
                    }
                    else
                    {
                        SItemGridDapperdata.Few = productAnbarData.Exist;
                    }
                }
                else
                {
                    // A caller quantity bypasses every barcode and scale rule, including the Exist
                    // default.
                    SItemGridDapperdata.Few = thisFew;
                }

                #region Price

                // Find_Price_in_ProductOrProductSellType records whether the price came from the
                // other-price dialog or from a sell type record; it later decides whether the row
                // discount is suppressed.
                bool Find_Price_in_ProductOrProductSellType = false;
                decimal _ThisPrice = 0;
                // Price sources, in order: a caller price, then the other-price dialog, then the
                // customer's sell type, then the product's discounted, purchase, sale or last sale
                // price, depending on settings.
                if (!usethisPrice)
                {
                    bool tmpForceSalePriceExist = false;
                    // With other sale prices on and alarming enabled, the dialog is offered only
                    // when GetproductOtherPrice returns more than one price for this FewInUOM.
                    if (_OtherSalePrice && AlarmForOtherPrice)
                    {
                        if (GetproductOtherPrice(productAnbarData, SItemGridDapperdata.FewInUOM).Count > 1)
                        {
                            // Any exception from playing urgent.wav from the startup folder is
                            // swallowed so a sound problem never blocks the sale.
                            if (BeepForOtherPrice)
                            {
                                try
                                {
                                    Player.SoundLocation = Application.StartupPath + @"\" + @"urgent.wav";
                                    Player.Play();
                                }
                                catch (Exception) { }
                            }
                            // Only an OK result from the dialog takes its myPrice; a cancel falls
                            // through to the normal price rules below.
                            AlarmForOtherPriceForm AlarmForOtherPriceForm = new AlarmForOtherPriceForm(productAnbarData, SItemGridDapperdata.FewInUOM);
                            if (AlarmForOtherPriceForm.ShowDialog() == DialogResult.OK)
                            {
                                _ThisPrice = AlarmForOtherPriceForm.myPrice;
                                Find_Price_in_ProductOrProductSellType = true;
                                tmpForceSalePriceExist = true;
                            }
                        }
                    }
                    if (!tmpForceSalePriceExist)
                    {
                        // When LastPriceForForosh is off, a customer whose SellTypeId is not 1 is
                        // priced from the Pro_SellType record of this product and sell type.
                        if (!LastPriceForForosh)
                        {
                            if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                            {
                                Pro_SellTypeDATA pro_SellTypedata = m_Pro_SellTypeDA.GetByProductId_SellTypeId(productAnbarData.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                if (pro_SellTypedata != null)
                                {
                                    _ThisPrice = pro_SellTypedata.Price;
                                    Find_Price_in_ProductOrProductSellType = true;
                                    // A sell type record with price zero is still used, after a
                                    // message, and still counts as a found price, so the row
                                    // becomes a zero-price row.
                                    if (_ThisPrice == 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                    }
                                }
                                else
                                {
                                    // With no sell type record, the price is zero after a message,
                                    // and the found-price flag stays false.
                                    _ThisPrice = 0;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                }
                            }
                            else if (productAnbarData.TheProduct.IsSaleWithDiscount && productAnbarData.TheProduct.SalePriceWithDiscount > 0)
                            {
                                // For sell type 1, an active discounted sale price above zero is
                                // used first.
                                _ThisPrice = productAnbarData.TheProduct.SalePriceWithDiscount;
                            }
                            else
                            {
                                // Otherwise the customer's PriceByLastKharid setting chooses
                                // between the product's PurchasePrice and its SalePrice.
                                if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                                {
                                    _ThisPrice = productAnbarData.TheProduct.PurchasePrice;
                                }
                                else
                                {
                                    _ThisPrice = productAnbarData.TheProduct.SalePrice;
                                }
                            }
                        }
                        else
                        {
                            // With LastPriceForForosh on, the customer's sell type is not
                            // consulted, and LastSalePrice takes the place of SalePrice.
                            if (productAnbarData.TheProduct.IsSaleWithDiscount && productAnbarData.TheProduct.SalePriceWithDiscount > 0)
                            {
                                _ThisPrice = productAnbarData.TheProduct.SalePriceWithDiscount;
                            }
                            else
                            {
                                if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                                {
                                    _ThisPrice = productAnbarData.TheProduct.PurchasePrice;
                                }
                                else
                                {
                                    _ThisPrice = productAnbarData.TheProduct.LastSalePrice;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A caller price is used as-is, and the found-price flag stays false, so the
                    // row discount still applies.
                    _ThisPrice = thisPrice;
                }

                #endregion

                SItemGridDapperdata.Price = _ThisPrice;
                // A new row starts with FewBox 1, matching the per-hit count kept by the merge
                // path.
                SItemGridDapperdata.FewBox = 1;
                if (SplashForm._Kit.IndexOf("Vazn") > 0)
                {
                    SItemGridDapperdata.Vazn = SItemGridDapperdata.Few * SItemGridDapperdata.FewInUOM * productAnbarData.TheProduct.Vazn;
                    SItemGridDapperdata.Vazn = Convert.ToDecimal(String.Format("{0:N0}", SItemGridDapperdata.Vazn));
                }
                // PurchasePrice and AvePurchasePrice are copied from the product onto the row as
                // they stand at insert time.
                SItemGridDapperdata.PurchasePrice = productAnbarData.TheProduct.PurchasePrice;
                SItemGridDapperdata.AvePurchasePrice = productAnbarData.TheProduct.AvePurchasePrice;
                // SubTotalPrice is Few times Price, rounded to a whole number; for example Few 3
                // at Price 40000 gives 120000.
                SItemGridDapperdata.SubTotalPrice = SItemGridDapperdata.Few * SItemGridDapperdata.Price;
                SItemGridDapperdata.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", SItemGridDapperdata.SubTotalPrice));
                
                decimal thisPercentDiscount = 0;
                decimal thisDiscountValue = 0;
                // When NoDiscountAfterChangeCustomerWithSellTypePrice is on and the price came
                // from the dialog or a sell type record, no percent discount is taken at this
                // step.
                if (NoDiscountAfterChangeCustomerWithSellTypePrice
                    && Find_Price_in_ProductOrProductSellType != false)
                {
                    thisPercentDiscount = 0;
                    thisDiscountValue = 0;
                }
                else
                {
                    // With DeactiveSatriTakhfif on, the row discount percent is zero.
                    if (!DeactiveSatriTakhfif)
                    {
                        // In the product's base unit the product's PercentDiscount applies; in
                        // another unit the percent comes from the Pro_UOM entry for that product
                        // and unit, or is zero if the returned entry's UOMId differs.
                        if (productAnbarData.TheProduct.UOMId == SItemGridDapperdata.UOMId)
                        {
                            thisPercentDiscount = productAnbarData.TheProduct.PercentDiscount;
                        }
                        else
                        {
                            Pro_UOMDATA _theDefaultProUOM = m_ProUOMDA.GetByProductId_UOMId(productAnbarData.TheProduct.ProductId, SItemGridDapperdata.UOMId);
                            if (_theDefaultProUOM.UOMId == SItemGridDapperdata.UOMId)
                            {
                                thisPercentDiscount = _theDefaultProUOM.PercentDiscount;
                            }
                            else
                            {
                                thisPercentDiscount = 0;
                            }
                        }
                    }
                    else
                    {
                        thisPercentDiscount = 0;
                    }
                }
                // For a customer marked Personel, a discount set for the product's subgroup
                // replaces the percent from above. This check comes after, so it applies even when
                // the settings above set the percent to zero.
                if (my_SpeedInvoiceDATA.theCustomer.Personel)
                {
                    DiscountBySubGroupToPersonelDATA discountBySubGroupToPersonelDATA = m_DiscountBySubGroupToPersonelDA.GetByProductSubGroupIdByDapper(productAnbarData.TheProduct.ProductSubGroupId);
                    if (discountBySubGroupToPersonelDATA != null)
                    {
                        thisPercentDiscount = discountBySubGroupToPersonelDATA.PercentDiscount;
                    }
                }
                SItemGridDapperdata.DiscountPercent = thisPercentDiscount;
                // A zero percent leaves the discount at zero, even for products that force
                // discount by value.
                if (thisPercentDiscount > 0)
                {
                    if (SItemGridDapperdata.UOMId == SItemGridDapperdata.BaseUOMId)
                    {
                        // In the base unit with ForceDiscountByValue, the discount is Few times
                        // the product's DiscountValue regardless of the percent size; for example
                        // Few 3 and DiscountValue 5000 give 15000.
                        if (productAnbarData.TheProduct.ForceDiscountByValue)
                        {
                            thisDiscountValue = SItemGridDapperdata.Few * productAnbarData.TheProduct.DiscountValue;
                        }
                        else
                        {
                            // Otherwise the discount is the percent of SubTotalPrice; for example
                            // 5 percent of 120000 gives 6000.
                            thisDiscountValue = (SItemGridDapperdata.SubTotalPrice * thisPercentDiscount) / 100;
                        }
                    }
                    else
                    {
                        thisDiscountValue = (SItemGridDapperdata.SubTotalPrice * thisPercentDiscount) / 100;
                    }
                }
                SItemGridDapperdata.DiscountValue = thisDiscountValue;
                SItemGridDapperdata.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", SItemGridDapperdata.DiscountValue));
                // The totals then follow the same rounding, Maliat, Avarez and TotalPrice steps as
                // in the merge path.
                SItemGridDapperdata.TotalBeforMaliatAvarez = SItemGridDapperdata.SubTotalPrice - SItemGridDapperdata.DiscountValue;
                SItemGridDapperdata.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", SItemGridDapperdata.TotalBeforMaliatAvarez));
                decimal Thismaliat = 0;
                decimal ThisAvarez = 0;
                if (SetAvarezMaliatInFori && productAnbarData.TheProduct.Include_MaliatAvarez)
                {
                    Thismaliat = (productAnbarData.TheProduct.Maliat * SItemGridDapperdata.TotalBeforMaliatAvarez) / 100;
                    ThisAvarez = (productAnbarData.TheProduct.Avarez * SItemGridDapperdata.TotalBeforMaliatAvarez) / 100;
                }
                SItemGridDapperdata.Maliat = Thismaliat;
                SItemGridDapperdata.Maliat = Convert.ToDecimal(String.Format("{0:N0}", SItemGridDapperdata.Maliat));
                SItemGridDapperdata.Avarez = ThisAvarez;
                SItemGridDapperdata.Avarez = Convert.ToDecimal(String.Format("{0:N0}", SItemGridDapperdata.Avarez));
                SItemGridDapperdata.TotalPrice = SItemGridDapperdata.TotalBeforMaliatAvarez + SItemGridDapperdata.Maliat + SItemGridDapperdata.Avarez;
                SItemGridDapperdata.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", SItemGridDapperdata.TotalPrice));
                // A zero price marks the row with _EshantionText; otherwise the product's
                // description is copied only when this computer's CommentProductAtInvoice setting
                // is on. The setting is looked up by lower-cased host name.
                if (_ThisPrice == 0)
                {
                    SItemGridDapperdata.Description = _EshantionText;
                }
                else
                {
                    // A non-blank description copied here means later scans will not merge into
                    // this row, since merging requires a blank Description.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                    {
                        SItemGridDapperdata.Description = productAnbarData.TheProduct.Description;
                    }
                    else
                    {
                        SItemGridDapperdata.Description = "";
                    }
                }
                // These product fields are copied onto the row unchanged, for display and later
                // use by the invoice.
                SItemGridDapperdata.PhiTolidKonandeh = productAnbarData.TheProduct.PhiTolidKonandeh;
                SItemGridDapperdata.TolidKonandehSoodPercent = productAnbarData.TheProduct.TolidKonandehSoodPercent;
                SItemGridDapperdata.KhordehForoshiSoodPercent = productAnbarData.TheProduct.KhordehForoshiSoodPercent;
                SItemGridDapperdata.MasrafkonandehPrice = productAnbarData.TheProduct.MasrafkonandehPrice;
                // The new row is appended at the end of the list, and the grid is rebound to an
                // array copy of it.
                my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.Add(SItemGridDapperdata);
                gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();
                #endregion

                // The product picture is shown only for newly added rows; quantity added to an
                // existing row leaves the picture unchanged.
                if (ShowImageOfProductInInvoice)
                {
                    if (productAnbarData.TheProduct.Picture != null)
                    {
                        // The MemoryStream is left open because an image made by Image.FromStream
                        // needs its stream for as long as the image is used.
                        MemoryStream tms = new MemoryStream(productAnbarData.TheProduct.Picture);
                        this.pictureEdit_ProductPicture.Image = Image.FromStream(tms);
                    }
                    else
                    {
                        // A product without a picture clears the picture editor so the previous
                        // product's image is not left showing.
                        this.pictureEdit_ProductPicture.EditValue = null;
                    }
                }
            }
        }

        /// <summary>
        /// Runs each time the customer lookup opens and rebuilds its columns from the current data
        /// source before adjusting them.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit tmp = sender as DevExpress.XtraEditors.LookUpEdit;
            if (tmp != null)
            {
                tmp.Properties.PopulateColumns();
                // Columns are only adjusted when PopulateColumns produced some, which needs a
                // bound data source; the id column is hidden, and code and name get fixed widths.
                if (tmp.Properties.Columns.Count > 0)
                {
                    tmp.Properties.Columns["CustomerId"].Visible = false;
                    tmp.Properties.Columns["CustomerCode"].Width = 50;
                    tmp.Properties.Columns["CustomerName"].Width = 150;
                }
            }
        }
    }
}
