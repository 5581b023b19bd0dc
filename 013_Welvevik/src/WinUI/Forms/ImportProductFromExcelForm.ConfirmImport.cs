/*
 * Turns the selected rows of a grid loaded from a spreadsheet into product records when the
 * confirm button is clicked. The handler first renames grid columns by the indexes held in the
 * spin editors so each cell can be read by a fixed field name, then checks the Anbar, group and
 * unit lookups, then walks the selected rows, parsing and trimming each cell into a ProductData
 * and a Product_AnbarDATA. With an empty _InvoiceType, a row becomes a new product through
 * m_Product_AnbarDA.Insert1, or, when the code already exists and the update option is checked, an
 * update of that product. With any other _InvoiceType, each processed row also becomes a
 * ProductListWithFewAfterLoadExcellFileDTO appended to _ProductListWithFewAfterLoadExcellFile. An
 * exception inside one row's processing is shown with that row's position and the loop moves on,
 * and a final message reports how many rows were counted.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ImportProductFromExcelForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Handles the confirm button and runs the whole import on the UI thread. It returns
        /// nothing and reports its outcome only through message boxes, the progress label, the
        /// data-access calls and, on the second path, _ProductListWithFewAfterLoadExcellFile. A No
        /// answer to the opening prompt changes nothing. A failed lookup check leaves in place the
        /// column renaming already applied.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Column filters and find text are cleared before the row count is read, so
            // DataRowCount covers every loaded data row and a filter that hides everything cannot
            // make the grid look empty.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;

            // With no data rows there is nothing to import, so the handler leaves silently, before
            // any prompt.
            if (gridView1.DataRowCount == 0)
            {
                return;
            }
            // An empty _InvoiceType selects the product-definition path below. Any other value
            // selects the path after the else, which also collects one DTO per imported row.
            if (this._InvoiceType == "")
            {
                if (XtraMessageBox.Show(this, "آیا از تعریف کالاهای انتخاب شده ، اطمینان دارید ؟ ", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Each spin editor holds a zero-based grid column index, and a negative value
                    // means the field is not mapped. Renaming the column's FieldName lets every
                    // later read use GetRowCellDisplayText with a fixed name, whatever the
                    // spreadsheet's column order. If two editors hold the same index, the later
                    // assignment renames that column again, and the earlier name no longer points
                    // at it.
                    int ProductCodeCol = Convert.ToInt32(spinEdit_ProductCodeColIndex.Value);
                    if (ProductCodeCol >= 0)
                    {
                        gridView1.Columns[ProductCodeCol].FieldName = "ProductCode";
                    }

                    int ProductFanniCodeCol = Convert.ToInt32(spinEdit_ProductFanniCodeColIndex.Value);
                    if (ProductFanniCodeCol >= 0)
                    {
                        gridView1.Columns[ProductFanniCodeCol].FieldName = "ProductFanniCode";
                    }

                    // The product name column is the only required mapping. Without it the handler
                    // returns, and the columns mapped above keep their new names.
                    int ProductNameCol = Convert.ToInt32(spinEdit_ProductNameColIndex.Value);
                    if (ProductNameCol >= 0)
                    {
                        gridView1.Columns[ProductNameCol].FieldName = "ProductName";
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "شماره ستون نام کالا مشخص نشده است");
                        return;
                    }
                    // AddToProductName is a suffix column that exists only on this path; its text
                    // is appended to the name further down.
                    int AddToProductNameCol = Convert.ToInt32(spinEdit_AddToProductNameColIndex.Value);
                    if (AddToProductNameCol >= 0)
                    {
                        gridView1.Columns[AddToProductNameCol].FieldName = "AddToProductName";
                    }

                    // The quantity column is renamed FirstExist, the name later used to read it.
                    int ExistCol = Convert.ToInt32(spinEdit_ExistColIndex.Value);
                    if (ExistCol >= 0)
                    {
                        gridView1.Columns[ExistCol].FieldName = "FirstExist";
                    }

                    int PurchasePriceCol = Convert.ToInt32(spinEdit_PurchasePriceColIndex.Value);
                    if (PurchasePriceCol >= 0)
                    {
                        gridView1.Columns[PurchasePriceCol].FieldName = "PurchasePrice";
                    }

                    int SalePriceCol = Convert.ToInt32(spinEdit_SalePriceColIndex.Value);
                    if (SalePriceCol >= 0)
                    {
                        gridView1.Columns[SalePriceCol].FieldName = "SalePrice";
                    }

                    int PercentDiscountCol = Convert.ToInt32(spinEdit_PercentDiscountColIndex.Value);
                    if (PercentDiscountCol >= 0)
                    {
                        gridView1.Columns[PercentDiscountCol].FieldName = "PercentDiscount";
                    }

                    int DiscountValueCol = Convert.ToInt32(spinEdit_DiscountValueColIndex.Value);
                    if (DiscountValueCol >= 0)
                    {
                        gridView1.Columns[DiscountValueCol].FieldName = "DiscountValue";
                    }

                    // The net-price column gets the name SalePriceAfterDiscount. When it is
                    // mapped, it takes precedence over both discount inputs in the per-row
                    // derivation.
                    int SalePriceAfterDiscountCol = Convert.ToInt32(spinEdit_SalePriceAfterDiscountColIndex.Value);
                    if (SalePriceAfterDiscountCol >= 0)
                    {
                        gridView1.Columns[SalePriceAfterDiscountCol].FieldName = "SalePriceAfterDiscount";
                    }

                    int ProductShenasehCol = Convert.ToInt32(spinEdit_ProductShenasehColIndex.Value);
                    if (ProductShenasehCol >= 0)
                    {
                        gridView1.Columns[ProductShenasehCol].FieldName = "Shenaseh";
                    }
                    int MakanCol = Convert.ToInt32(spinEdit_MakanColIndex.Value);
                    if (MakanCol >= 0)
                    {
                        gridView1.Columns[MakanCol].FieldName = "Makan";
                    }


                    // The four lookups are checked only after the columns are renamed. A null
                    // EditValue ends the handler with a message before any row is read.
                    if (lookUpEdit_Anbar.EditValue == null)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ انباری انتخاب نشده است ");
                        return;
                    }
                    if (lookUpEdit_MainGroup.EditValue == null)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ گروه اصلی انتخاب نشده است ");
                        return;
                    }
                    if (lookUpEdit_SubGroup.EditValue == null)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ گروه فرعی انتخاب نشده است ");
                        return;
                    }
                    if (lookUpEdit_BaseUOM.EditValue == null)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ واحد سنجشی انتخاب نشده است ");
                        return;
                    }
                    // Five Sarfasl ids are fetched once by fixed codes and shared by every row.
                    // These calls sit outside the per-row try, so an exception thrown here,
                    // including one from reading SarfaslId on a null result, leaves the handler
                    // before any row is processed.
                    int SarfaslIdForForosh = m_SarfaslDA.GetSarfaslByCode("9010001").SarfaslId;
                    int SarfaslIdForKharid = m_SarfaslDA.GetSarfaslByCode("8010001").SarfaslId;
                    int SarfaslIdForBarForosh = m_SarfaslDA.GetSarfaslByCode("9020001").SarfaslId;
                    int SarfaslIdForBarKharid = m_SarfaslDA.GetSarfaslByCode("8020001").SarfaslId;
                    int SarfaslIdForHazinehZayeat = m_SarfaslDA.GetSarfaslByCode("6010006").SarfaslId;
                    // GetSelectedRows returns the handles of the selected rows, so only selected
                    // rows are imported. An empty array leads to the message in the else at the
                    // end.
                    int[] RowsNumberArray = gridView1.GetSelectedRows();
                    if (RowsNumberArray.Length != 0)
                    {
                        // SabtShodeha counts rows that reach a successful insert or update, and it
                        // is used only in the final message.
                        int SabtShodeha = 0;
                        for (int i = 0; i < RowsNumberArray.Length; i++)
                        {
                            // Update forces the label to repaint at once. The loop runs on the UI
                            // thread, and without this the form would not redraw until the handler
                            // returns. The value shown is the position in the selection, for
                            // example 3 of 40.
                            labelControl_Progress.Text = (i + 1).ToString() + " از " + RowsNumberArray.Length.ToString();
                            labelControl_Progress.Update();
                            int RowNum = RowsNumberArray[i];
                            // A row whose product name displays as empty text is reported and
                            // skipped. Every row number in messages is i + 1, the position in the
                            // selection, not the grid row handle.
                            if (Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "ProductName")).Length == 0)
                            {
                                XtraMessageBox.Show(this, "ردیف " + (i + 1).ToString() + " نام کالا تعریف نشده است ");
                                continue;
                            }
                            // Negative row handles, which DevExpress grids use for group rows, are
                            // skipped without a message.
                            if (RowNum < 0)
                            {
                                continue;
                            }
                            // All per-row work sits in this try. A parse failure or data-access
                            // exception is shown with the row's position, the loop continues with
                            // the next row, and that row is not counted.
                            try
                            {
                                // Fresh objects for each row keep values from one row from
                                // carrying into the next. FirstDate is the current time passed
                                // through MiladiToShamsi and back through ShamsiToMiladi, so it
                                // holds whatever that round trip keeps.
                                Product_AnbarDATA m_Product_AnbarDATA = new Product_AnbarDATA();
                                ProductDA m_ProductDA = new ProductDA();
                                ProductData m_ProductData = new ProductData();
                                string ImportDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                m_Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(ImportDate);
                                // Both the Anbar record and the product carry the selected Anbar
                                // id. The product's sub-group object is loaded along with its id,
                                // which costs one read per row.
                                m_Product_AnbarDATA.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                                m_ProductData.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                                m_ProductData.ProductSubGroupId = Convert.ToInt32(lookUpEdit_SubGroup.EditValue);
                                m_ProductData.theProductSubGroup = m_ProductSubGroupDA.GetByIdByDapper(m_ProductData.ProductSubGroupId);
                                m_ProductData.UOMId = Convert.ToInt32(lookUpEdit_BaseUOM.EditValue);
                                m_ProductData.IsActive = true;
                                // Text fields that the spreadsheet does not supply are set to
                                // empty strings rather than left at their defaults.
                                m_ProductData.Model = "";
                                m_ProductData.P_Country = "";
                                m_ProductData.Description = "";
                                m_ProductData.BarcodeForScale = "";
                                m_ProductData.ProductSize = "";
                                m_ProductData.ProductColor = "";
                                m_ProductData.TaminkonandehBarcode = "";
                                m_ProductData.Taminkonandehcode = "";
                                // Every product gets the five Sarfasl ids read before the loop.
                                // SarfaslIdForMasrafi reuses the value fetched for
                                // SarfaslIdForHazinehZayeat.
                                m_ProductData.SarfaslIdForForosh = SarfaslIdForForosh;
                                m_ProductData.SarfaslIdForKharid = SarfaslIdForKharid;
                                m_ProductData.SarfaslIdForBarForosh = SarfaslIdForBarForosh;
                                m_ProductData.SarfaslIdForBarKharid = SarfaslIdForBarKharid;
                                m_ProductData.SarfaslIdForHazinehZayeat = SarfaslIdForHazinehZayeat;
                                m_ProductData.SarfaslIdForMasrafi = SarfaslIdForHazinehZayeat;
                                m_ProductData.Jens = "";
                                // The code is trimmed and cut to its first 50 characters. When the
                                // column is unmapped the code is an empty string, which makes the
                                // lookup below fall back to ProductFanniCode.
                                if (ProductCodeCol >= 0)
                                {
                                    // GetRowCellDisplayText returns the formatted text the cell
                                    // shows, so every value in this loop is parsed from what the
                                    // grid displays rather than from the underlying cell value.
                                    string ProductCode = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "ProductCode"));
                                    ProductCode = ProductCode.Trim();
                                    if (ProductCode.Length > 50)
                                    {
                                        ProductCode = ProductCode.Substring(0, 50);
                                    }
                                    m_ProductData.ProductCode = ProductCode;
                                }
                                else
                                {
                                    m_ProductData.ProductCode = "";
                                }

                                // ProductFanniCode is trimmed and cut to 30 characters, or set to
                                // empty when unmapped.
                                if (ProductFanniCodeCol >= 0)
                                {
                                    string ProductFanniCode = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "ProductFanniCode"));
                                    ProductFanniCode = ProductFanniCode.Trim();
                                    if (ProductFanniCode.Length > 30)
                                    {
                                        ProductFanniCode = ProductFanniCode.Substring(0, 30);
                                    }
                                    m_ProductData.ProductFanniCode = ProductFanniCode;
                                }
                                else
                                {
                                    m_ProductData.ProductFanniCode = "";
                                }

                                // When checkEdit_Tarazoee is checked, a code of exactly five
                                // characters after trimming marks the product Tarazoee with
                                // WeightUnit 0. If checkEdit_PLU is also checked, the code is
                                // parsed as PluNo, so "00123" gives 123. A code containing letters
                                // throws here, and the catch skips the row.
                                if (m_ProductData.ProductCode.Trim().Length == 5 && checkEdit_Tarazoee.Checked)
                                {
                                    m_ProductData.Tarazoee = true;
                                    m_ProductData.WeightUnit = 0;
                                    if (checkEdit_PLU.Checked)
                                    {
                                        m_ProductData.PluNo = Convert.ToInt32(m_ProductData.ProductCode.Trim());
                                    }
                                }

                                // The name is trimmed and cut to 255 characters both before and
                                // after the optional suffix is added. With AddToProductName
                                // mapped, "Bolt" and " M8 " give "Bolt - M8", and an empty suffix
                                // still adds the separator, giving "Bolt - ".
                                string ProductName = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "ProductName"));
                                ProductName = ProductName.Trim();
                                if (ProductName.Length > 255)
                                {
                                    ProductName = ProductName.Substring(0, 255);
                                }
                                if (AddToProductNameCol >= 0)
                                {
                                    string AddToProductName = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "AddToProductName"));
                                    ProductName = ProductName + " - " + AddToProductName.Trim();
                                    if (ProductName.Length > 255)
                                    {
                                        ProductName = ProductName.Substring(0, 255);
                                    }
                                }
                                m_ProductData.ProductName = ProductName;

                                // Each numeric cell is read as display text, commas and slashes
                                // are removed, and a blank becomes "0". Convert.ToDecimal then
                                // parses the text with the current culture, so "1,250" becomes
                                // 1250, and text that is still not a number throws into the row's
                                // catch. The quantity is stored as both FirstExist and Exist.
                                if (ExistCol >= 0)
                                {
                                    string Exist = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "FirstExist"));
                                    Exist = Exist.Replace(",", "").Replace("/", "");
                                    if (Exist == "")
                                    {
                                        Exist = "0";
                                    }
                                    decimal FirstExist = Convert.ToDecimal(Exist);
                                    m_Product_AnbarDATA.FirstExist = FirstExist;
                                    m_Product_AnbarDATA.Exist = FirstExist;
                                }
                                else
                                {
                                    m_Product_AnbarDATA.FirstExist = 0;
                                    m_Product_AnbarDATA.Exist = 0;
                                }

                                // The purchase price is rounded with Math.Round, whose decimal
                                // overload rounds halves to even, so 1234.5 becomes 1234 and
                                // 1235.5 becomes 1236. The rounded value seeds PurchasePrice,
                                // AvePurchasePrice and FirstPurchasePrice alike.
                                if (PurchasePriceCol >= 0)
                                {
                                    string PurchasePrice = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "PurchasePrice"));
                                    PurchasePrice = PurchasePrice.Replace(",", "").Replace("/", "");
                                    if (PurchasePrice == "")
                                    {
                                        PurchasePrice = "0";
                                    }
                                    decimal PurchasePrice2 = Convert.ToDecimal(PurchasePrice);
                                    PurchasePrice2 = Math.Round(PurchasePrice2);
                                    m_ProductData.PurchasePrice = PurchasePrice2;
                                    m_ProductData.AvePurchasePrice = PurchasePrice2;
                                    m_ProductData.FirstPurchasePrice = PurchasePrice2;
                                }
                                else
                                {
                                    m_ProductData.PurchasePrice = 0;
                                    m_ProductData.AvePurchasePrice = 0;
                                    m_ProductData.FirstPurchasePrice = 0;
                                }

                                // SalePrice is kept in a local because both discount blocks below
                                // derive their percent from it. An unmapped column leaves it at 0,
                                // and then both derivations yield a percent of 0.
                                decimal SalePrice = 0;
                                if (SalePriceCol >= 0)
                                {
                                    string SalePrice2 = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "SalePrice"));
                                    SalePrice2 = SalePrice2.Replace(",", "").Replace("/", "");
                                    if (SalePrice2 == "")
                                    {
                                        SalePrice2 = "0";
                                    }
                                    SalePrice = Convert.ToDecimal(SalePrice2);
                                    m_ProductData.SalePrice = SalePrice;
                                }
                                else
                                {
                                    m_ProductData.SalePrice = 0;
                                }

                                // The percent read here stands only when neither the
                                // discount-value column nor the net-price column is mapped,
                                // because either block below overwrites PercentDiscount.
                                if (PercentDiscountCol >= 0)
                                {
                                    string PercentDiscount = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "PercentDiscount"));
                                    PercentDiscount = PercentDiscount.Replace(",", "").Replace("/", "");
                                    if (PercentDiscount == "")
                                    {
                                        PercentDiscount = "0";
                                    }
                                    decimal PercentDiscount2 = Convert.ToDecimal(PercentDiscount);
                                    m_ProductData.PercentDiscount = PercentDiscount2;
                                }
                                else
                                {
                                    m_ProductData.PercentDiscount = 0;
                                }

                                // The discount amount is turned into a percent of SalePrice. With
                                // SalePrice 1000 and DiscountValue 150 the net is 850, so
                                // PercentDiscount becomes 15, DiscountValue stays 150 and
                                // ForceDiscountByValue is set. When the amount is zero, negative
                                // or at least the sale price, or when SalePrice is 0, the percent
                                // becomes 0, DiscountValue keeps the value read, and
                                // ForceDiscountByValue is left as it was.
                                if (DiscountValueCol >= 0)
                                {
                                    string DiscountValue = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "DiscountValue"));
                                    DiscountValue = DiscountValue.Replace(",", "").Replace("/", "");
                                    if (DiscountValue == "")
                                    {
                                        DiscountValue = "0";
                                    }
                                    decimal DiscountValue2 = Convert.ToDecimal(DiscountValue);
                                    m_ProductData.DiscountValue = DiscountValue2;

                                    decimal SalePriceAfterDiscount = SalePrice - m_ProductData.DiscountValue;
                                    decimal PercentDiscount = 0;

                                    decimal SalePrice2 = SalePrice;
                                    decimal SalePriceAfterDiscount2 = SalePriceAfterDiscount;
                                    if (SalePrice2 > 0 && SalePriceAfterDiscount2 > 0 && SalePriceAfterDiscount2 < SalePrice2)
                                    {
                                        PercentDiscount = (SalePrice2 - SalePriceAfterDiscount2) / SalePrice2 * 100;
                                        m_ProductData.DiscountValue = SalePrice2 - SalePriceAfterDiscount2;
                                        m_ProductData.ForceDiscountByValue = true;
                                    }
                                    m_ProductData.PercentDiscount = PercentDiscount;
                                }
                                else
                                {
                                    m_ProductData.DiscountValue = 0;
                                }

                                // A mapped net-price column replaces both earlier discount inputs:
                                // SalePrice 1000 with a net of 900 gives PercentDiscount 10 and
                                // DiscountValue 100. A net that is 0, blank or not below SalePrice
                                // sets the percent to 0 and leaves any DiscountValue from the
                                // block above unchanged.
                                if (SalePriceAfterDiscountCol >= 0)
                                {
                                    string SalePriceAfterDiscount = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "SalePriceAfterDiscount"));
                                    SalePriceAfterDiscount = SalePriceAfterDiscount.Replace(",", "").Replace("/", "");
                                    if (SalePriceAfterDiscount == "")
                                    {
                                        SalePriceAfterDiscount = "0";
                                    }
                                    decimal SalePriceAfterDiscount2 = Convert.ToDecimal(SalePriceAfterDiscount);
                                    decimal PercentDiscount = 0;

                                    decimal SalePrice2 = SalePrice;
                                    decimal SalePriceAfterDiscount3 = SalePriceAfterDiscount2;
                                    if (SalePrice2 > 0 && SalePriceAfterDiscount3 > 0 && SalePriceAfterDiscount3 < SalePrice2)
                                    {
                                        PercentDiscount = (SalePrice2 - SalePriceAfterDiscount3) / SalePrice2 * 100;
                                        m_ProductData.DiscountValue = SalePrice2 - SalePriceAfterDiscount3;
                                        m_ProductData.ForceDiscountByValue = true;
                                    }
                                    m_ProductData.PercentDiscount = PercentDiscount;
                                }
                                else if (PercentDiscountCol < 0)
                                {
                                    // This else runs only when neither the net-price column nor
                                    // the percent column is mapped. It also clears a percent
                                    // derived from a discount-value column, while that block's
                                    // DiscountValue and ForceDiscountByValue stay in place.
                                    m_ProductData.PercentDiscount = 0;
                                }

                                // Shenaseh is not truncated. A trimmed value longer than 13
                                // characters is reported, and the whole row is skipped by continue
                                // before any lookup or write.
                                if (ProductShenasehCol >= 0)
                                {
                                    string Shenaseh = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "Shenaseh"));
                                    Shenaseh = Shenaseh.Trim();
                                    if (Shenaseh.Length > 13)
                                    {
                                        XtraMessageBox.Show(this, "ردیف " + (i + 1).ToString() + " تعداد ارقام شناسه کالا بیشتر از 13 رقم شده است ");
                                        continue;
                                    }
                                    else
                                    {
                                        m_ProductData.Shenaseh = Shenaseh;
                                    }
                                }
                                else
                                {
                                    m_ProductData.Shenaseh = "";
                                }

                                // Makan is trimmed and cut to 100 characters, or set to empty when
                                // unmapped.
                                if (MakanCol >= 0)
                                {
                                    string Makan = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "Makan"));
                                    Makan = Makan.Trim();
                                    if (Makan.Length > 100)
                                    {
                                        Makan = Makan.Substring(0, 100);
                                    }
                                    m_ProductData.Makan = Makan;
                                }
                                else
                                {
                                    m_ProductData.Makan = "";
                                }

                                // The product travels inside the Anbar record, so the single
                                // Insert1 call below receives both.
                                m_Product_AnbarDATA.TheProduct = m_ProductData;


                                // These two checks apply only when the quantity column is mapped.
                                // A positive opening quantity needs a non-zero purchase price, and
                                // a negative one is refused. Either way the row is reported and
                                // skipped before any lookup or write, and a quantity of exactly 0
                                // passes both checks.
                                if (ExistCol >= 0 && m_Product_AnbarDATA.FirstExist > 0)
                                {
                                    if (m_ProductData.FirstPurchasePrice == 0)
                                    {
                                        XtraMessageBox.Show(this, "در ردیف " + (i + 1).ToString() + "\n با توجه به انتخاب ستون موجودی اول دوره ، قیمت خرید نمی تواند صفر باشد ");
                                        continue;
                                    }
                                }

                                if (ExistCol >= 0 && m_Product_AnbarDATA.FirstExist < 0)
                                {
                                    XtraMessageBox.Show(this, "در ردیف " + (i + 1).ToString() + "\n با توجه به انتخاب ستون موجودی اول دوره ، موجودی اول دوره نمی تواند منفی باشد ");
                                    continue;
                                }

                                // An existing product is looked up by ProductCode first, and by
                                // ProductFanniCode only when the code is empty. When both are
                                // empty no lookup runs, and the fresh ProductData is what gets
                                // tested below.
                                ProductData m_Product = new ProductData();
                                if (m_ProductData.ProductCode != "")
                                {
                                    m_Product = m_ProductDA.GetByCode(m_ProductData.ProductCode);
                                }
                                else if (m_ProductData.ProductFanniCode != "")
                                {
                                    m_Product = m_ProductDA.GetByFanniCode(m_ProductData.ProductFanniCode);
                                }

                                // A null result or a ProductId of 0 counts as not found, and the
                                // row is inserted through Insert1, which returns the new Anbar
                                // record id. The row is counted only when that id is above 0.
                                if (m_Product == null || m_Product.ProductId == 0)
                                {
                                    int Product_AnbarId = m_Product_AnbarDA.Insert1(m_Product_AnbarDATA);
                                    if (Product_AnbarId > 0)
                                    {
                                        // When _IsFirstDoreh is false, the inserted record is read
                                        // back, and UpdateFirstFewAvePrice receives both the
                                        // stored values from AllData and the values built from the
                                        // spreadsheet row.
                                        if (!this._IsFirstDoreh)
                                        {
                                            Product_AnbarDATA AllData = m_Product_AnbarDA.GetByIdByDapper(Product_AnbarId);
                                            // With no opening quantity, the first purchase price
                                            // passed on comes from
                                            // GetFirstPurchasePriceInOtherAnbar for the same
                                            // product. It replaces the value on the read-back
                                            // record.
                                            if (m_Product_AnbarDATA.FirstExist == 0)
                                            {
                                                decimal FirstPurchasePriceTemp = m_Product_AnbarDA.GetFirstPurchasePriceInOtherAnbar(AllData.AnbarId, AllData.ProductId);
                                                AllData.TheProduct.FirstPurchasePrice = FirstPurchasePriceTemp;
                                            }
                                            // The check adds the change in opening quantity to the
                                            // current quantity. With Exist 4, stored FirstExist 10
                                            // and new FirstExist 3, the result is 4 + (3 − 10) =
                                            // −3, which is negative, so the user is asked before
                                            // the update runs.
                                            if (AllData.Exist + (m_Product_AnbarDATA.FirstExist - AllData.FirstExist) >= 0)
                                            {
                                                m_Product_AnbarDA.UpdateFirstFewAvePrice(AllData.AnbarId, AllData.ProductId, AllData.Exist, AllData.FirstExist, AllData.TheProduct.AvePurchasePrice, m_Product_AnbarDATA.FirstExist, m_Product_AnbarDATA.TheProduct.AvePurchasePrice, AllData.TheProduct.FirstPurchasePrice);
                                            }
                                            else
                                            {
                                                // A Yes answer runs the same update as the
                                                // non-negative case even though the quantity goes
                                                // below zero. A No answer skips only
                                                // UpdateFirstFewAvePrice, and the inserted row is
                                                // still counted.
                                                if (XtraMessageBox.Show(this, "در ردیف " + (i + 1).ToString() + " بیشتر از مقدار موجودی نمیتوان کسر کرد ، زیرا موجودی منفی میشود.آیا ادامه میدهید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                {
                                                    m_Product_AnbarDA.UpdateFirstFewAvePrice(AllData.AnbarId, AllData.ProductId, AllData.Exist, AllData.FirstExist, AllData.TheProduct.AvePurchasePrice, m_Product_AnbarDATA.FirstExist, m_Product_AnbarDATA.TheProduct.AvePurchasePrice, AllData.TheProduct.FirstPurchasePrice);
                                                }
                                            }
                                        }
                                        SabtShodeha++;
                                    }
                                }
                                else
                                {
                                    // A product that already exists is updated only when
                                    // checkEdit_UpdateJustProductFromExcellFile is checked.
                                    // Otherwise the row is reported with its code and not counted.
                                    if (checkEdit_UpdateJustProductFromExcellFile.Checked)
                                    {
                                        if (m_ProductData.ProductCode != "" || m_ProductData.ProductFanniCode != "")
                                        {
                                            // Only these fields are copied from the spreadsheet
                                            // onto the loaded product, so every other field goes
                                            // back as it was loaded. checkEdit_UpdatePurchasePrice
                                            // is passed through to the update call.
                                            m_Product.ProductCode = m_ProductData.ProductCode;
                                            m_Product.ProductFanniCode = m_ProductData.ProductFanniCode;
                                            m_Product.ProductName = m_ProductData.ProductName;
                                            m_Product.PercentDiscount = m_ProductData.PercentDiscount;
                                            m_Product.DiscountValue = m_ProductData.DiscountValue;
                                            m_Product.ForceDiscountByValue = m_ProductData.ForceDiscountByValue;
                                            m_Product.SalePrice = m_ProductData.SalePrice;
                                            m_Product.PurchasePrice = m_ProductData.PurchasePrice;

                                            int DataSetAccessLevel;
                                            m_ProductDA.UpdateJustProductFromExcelFile(m_Product, checkEdit_UpdatePurchasePrice.Checked, out DataSetAccessLevel);
                                            // A non-zero DataSetAccessLevel from the update call
                                            // gets the row reported and not counted, and the
                                            // Shenaseh update below is skipped for that row.
                                            if (DataSetAccessLevel != 0)
                                            {
                                                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید\nخطا در ردیف " + (i + 1).ToString());
                                                continue;
                                            }

                                            // Shenaseh is written by a separate call and only when
                                            // its column is mapped, so an unmapped column leaves
                                            // the stored value alone rather than clearing it.
                                            if (ProductShenasehCol >= 0)
                                            {
                                                m_ProductDA.UpdateShenaseh(m_Product.ProductId, m_ProductData.Shenaseh);
                                            }
                                            SabtShodeha++;
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show(this, "کد کالا مشخص نشده است \nخطا در ردیف " + (i + 1).ToString());
                                        }
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(this, "کاربر گرامی :\nکد " + m_ProductData.ProductCode + " قبلا در سیستم تعریف شده است \nاین کد تعریف نشد \nخطا در ردیف  " + (i + 1).ToString() + "\n ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                            catch (Exception exp)
                            {
                                // The exception's message is shown with the row position, and the
                                // loop then moves to the next selected row, so one bad row does
                                // not stop the import.
                                XtraMessageBox.Show(this, "خطا در ردیف  " + (i + 1).ToString() + "\n " + exp.Message);
                            }
                        }
                        // The count covers inserts with an id above 0 and successful updates. Rows
                        // that were skipped, refused or failed are not included.
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nبه تعداد " + SabtShodeha + " سطر انتخاب شده ، عملیات انجام شد .");
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است ");
                    }
                    // The progress label is cleared once the loop ends, whether or not any row was
                    // selected.
                    labelControl_Progress.Text = "";
                    labelControl_Progress.Update();
                }
            }
            else
            {
                // This path maps two more columns, Maliat and Avarez, has no AddToProductName
                // mapping, and skips the opening-quantity checks of the other path. Every row that
                // completes ends as a ProductListWithFewAfterLoadExcellFileDTO in
                // _ProductListWithFewAfterLoadExcellFile, whether its product was newly inserted
                // or already existed.
                if (XtraMessageBox.Show(this, "آیا از تعریف و ثبت کالاهای انتخاب شده ، اطمینان دارید ؟ ", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Column renaming works as on the other path: indexes are zero-based, a
                    // negative index means unmapped, and a repeated index leaves only the last
                    // name on that column.
                    int ProductCodeCol = Convert.ToInt32(spinEdit_ProductCodeColIndex.Value);
                    if (ProductCodeCol >= 0)
                    {
                        gridView1.Columns[ProductCodeCol].FieldName = "ProductCode";
                    }

                    int ProductFanniCodeCol = Convert.ToInt32(spinEdit_ProductFanniCodeColIndex.Value);
                    if (ProductFanniCodeCol >= 0)
                    {
                        gridView1.Columns[ProductFanniCodeCol].FieldName = "ProductFanniCode";
                    }

                    int ProductNameCol = Convert.ToInt32(spinEdit_ProductNameColIndex.Value);
                    if (ProductNameCol >= 0)
                    {
                        gridView1.Columns[ProductNameCol].FieldName = "ProductName";
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "شماره ستون نام کالا مشخص نشده است");
                        return;
                    }

                    int ExistCol = Convert.ToInt32(spinEdit_ExistColIndex.Value);
                    if (ExistCol >= 0)
                    {
                        gridView1.Columns[ExistCol].FieldName = "FirstExist";
                    }

                    int PurchasePriceCol = Convert.ToInt32(spinEdit_PurchasePriceColIndex.Value);
                    if (PurchasePriceCol >= 0)
                    {
                        gridView1.Columns[PurchasePriceCol].FieldName = "PurchasePrice";
                    }

                    int SalePriceCol = Convert.ToInt32(spinEdit_SalePriceColIndex.Value);
                    if (SalePriceCol >= 0)
                    {
                        gridView1.Columns[SalePriceCol].FieldName = "SalePrice";
                    }

                    int PercentDiscountCol = Convert.ToInt32(spinEdit_PercentDiscountColIndex.Value);
                    if (PercentDiscountCol >= 0)
                    {
                        gridView1.Columns[PercentDiscountCol].FieldName = "PercentDiscount";
                    }

                    int DiscountValueCol = Convert.ToInt32(spinEdit_DiscountValueColIndex.Value);
                    if (DiscountValueCol >= 0)
                    {
                        gridView1.Columns[DiscountValueCol].FieldName = "DiscountValue";
                    }

                    int SalePriceAfterDiscountCol = Convert.ToInt32(spinEdit_SalePriceAfterDiscountColIndex.Value);
                    if (SalePriceAfterDiscountCol >= 0)
                    {
                        gridView1.Columns[SalePriceAfterDiscountCol].FieldName = "SalePriceAfterDiscount";
                    }

                    // spinEdit_Maliat and spinEdit_Avarez hold column indexes like the other
                    // editors. Their values go only into the DTO, never into ProductData.
                    int MaliatCol = Convert.ToInt32(spinEdit_Maliat.Value);
                    if (MaliatCol >= 0)
                    {
                        gridView1.Columns[MaliatCol].FieldName = "Maliat";
                    }

                    int AvarezCol = Convert.ToInt32(spinEdit_Avarez.Value);
                    if (AvarezCol >= 0)
                    {
                        gridView1.Columns[AvarezCol].FieldName = "Avarez";
                    }

                    int ProductShenasehCol = Convert.ToInt32(spinEdit_ProductShenasehColIndex.Value);
                    if (ProductShenasehCol >= 0)
                    {
                        gridView1.Columns[ProductShenasehCol].FieldName = "Shenaseh";
                    }
                    int MakanCol = Convert.ToInt32(spinEdit_MakanColIndex.Value);
                    if (MakanCol >= 0)
                    {
                        gridView1.Columns[MakanCol].FieldName = "Makan";
                    }


                    // As on the other path, a null lookup ends the handler after the renaming
                    // above has already been applied.
                    if (lookUpEdit_Anbar.EditValue == null)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ انباری انتخاب نشده است ");
                        return;
                    }
                    if (lookUpEdit_MainGroup.EditValue == null)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ گروه اصلی انتخاب نشده است ");
                        return;
                    }
                    if (lookUpEdit_SubGroup.EditValue == null)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ گروه فرعی انتخاب نشده است ");
                        return;
                    }
                    if (lookUpEdit_BaseUOM.EditValue == null)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ واحد سنجشی انتخاب نشده است ");
                        return;
                    }
                    // These are the same fixed Sarfasl lookups as on the other path, again outside
                    // the per-row try.
                    int SarfaslIdForForosh = m_SarfaslDA.GetSarfaslByCode("9010001").SarfaslId;
                    int SarfaslIdForKharid = m_SarfaslDA.GetSarfaslByCode("8010001").SarfaslId;
                    int SarfaslIdForBarForosh = m_SarfaslDA.GetSarfaslByCode("9020001").SarfaslId;
                    int SarfaslIdForBarKharid = m_SarfaslDA.GetSarfaslByCode("8020001").SarfaslId;
                    int SarfaslIdForHazinehZayeat = m_SarfaslDA.GetSarfaslByCode("6010006").SarfaslId;
                    // Only selected rows are imported, and the count and messages use each row's
                    // position in the selection.
                    int[] RowsNumberArray = gridView1.GetSelectedRows();

                    if (RowsNumberArray.Length != 0)
                    {
                        int SabtShodeha = 0;
                        for (int i = 0; i < RowsNumberArray.Length; i++)
                        {
                            labelControl_Progress.Text = (i + 1).ToString() + " از " + RowsNumberArray.Length.ToString();
                            labelControl_Progress.Update();
                            int RowNum = RowsNumberArray[i];
                            // A row with an empty name is reported and skipped before the
                            // negative-handle check, as on the other path.
                            if (Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "ProductName")).Length == 0)
                            {
                                XtraMessageBox.Show(this, "ردیف " + (i + 1).ToString() + " نام کالا تعریف نشده است ");
                                continue;
                            }
                            if (RowNum < 0)
                            {
                                continue;
                            }
                            try
                            {
                                // Each row builds the same ProductData defaults as the other path,
                                // so a product inserted here has the same Sarfasl ids, empty text
                                // fields and IsActive set.
                                Product_AnbarDATA m_Product_AnbarDATA = new Product_AnbarDATA();
                                ProductDA m_ProductDA = new ProductDA();
                                ProductData m_ProductData = new ProductData();
                                string ImportDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                m_Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(ImportDate);
                                m_Product_AnbarDATA.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                                m_ProductData.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                                m_ProductData.ProductSubGroupId = Convert.ToInt32(lookUpEdit_SubGroup.EditValue);
                                m_ProductData.theProductSubGroup = m_ProductSubGroupDA.GetByIdByDapper(m_ProductData.ProductSubGroupId);
                                m_ProductData.UOMId = Convert.ToInt32(lookUpEdit_BaseUOM.EditValue);
                                m_ProductData.IsActive = true;
                                m_ProductData.Model = "";
                                m_ProductData.P_Country = "";
                                m_ProductData.Description = "";
                                m_ProductData.BarcodeForScale = "";
                                m_ProductData.ProductSize = "";
                                m_ProductData.ProductColor = "";
                                m_ProductData.TaminkonandehBarcode = "";
                                m_ProductData.Taminkonandehcode = "";
                                m_ProductData.SarfaslIdForForosh = SarfaslIdForForosh;
                                m_ProductData.SarfaslIdForKharid = SarfaslIdForKharid;
                                m_ProductData.SarfaslIdForBarForosh = SarfaslIdForBarForosh;
                                m_ProductData.SarfaslIdForBarKharid = SarfaslIdForBarKharid;
                                m_ProductData.SarfaslIdForHazinehZayeat = SarfaslIdForHazinehZayeat;
                                m_ProductData.SarfaslIdForMasrafi = SarfaslIdForHazinehZayeat;
                                m_ProductData.Jens = "";
                                // Codes are trimmed and cut to 50 and 30 characters, and they
                                // decide the lookup further down.
                                if (ProductCodeCol >= 0)
                                {
                                    string ProductCode = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "ProductCode"));
                                    ProductCode = ProductCode.Trim();
                                    if (ProductCode.Length > 50)
                                    {
                                        ProductCode = ProductCode.Substring(0, 50);
                                    }
                                    m_ProductData.ProductCode = ProductCode;
                                }
                                else
                                {
                                    m_ProductData.ProductCode = "";
                                }

                                if (ProductFanniCodeCol >= 0)
                                {
                                    string ProductFanniCode = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "ProductFanniCode"));
                                    ProductFanniCode = ProductFanniCode.Trim();
                                    if (ProductFanniCode.Length > 30)
                                    {
                                        ProductFanniCode = ProductFanniCode.Substring(0, 30);
                                    }
                                    m_ProductData.ProductFanniCode = ProductFanniCode;
                                }
                                else
                                {
                                    m_ProductData.ProductFanniCode = "";
                                }

                                // Tarazoee and PluNo follow the same five-character rule as the
                                // other path. A non-numeric five-character code throws when PLU is
                                // checked, and the row lands in the catch with no DTO added.
                                if (m_ProductData.ProductCode.Trim().Length == 5 && checkEdit_Tarazoee.Checked)
                                {
                                    m_ProductData.Tarazoee = true;
                                    m_ProductData.WeightUnit = 0;
                                    if (checkEdit_PLU.Checked)
                                    {
                                        m_ProductData.PluNo = Convert.ToInt32(m_ProductData.ProductCode.Trim());
                                    }
                                }

                                // ProductNameCol is always non-negative here because of the
                                // earlier return, so the name is always read, and no suffix is
                                // appended on this path.
                                if (ProductNameCol >= 0)
                                {
                                    string ProductName = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "ProductName"));
                                    ProductName = ProductName.Trim();
                                    if (ProductName.Length > 255)
                                    {
                                        ProductName = ProductName.Substring(0, 255);
                                    }
                                    m_ProductData.ProductName = ProductName;
                                }
                                // The quantity read here stays in the local FirstExist and goes
                                // only to the DTO's Few. The Anbar record keeps FirstExist and
                                // Exist at 0, so an inserted product starts with zero quantity.
                                // Negative and positive values are both accepted without the
                                // checks of the other path.
                                decimal FirstExist = 0;
                                m_Product_AnbarDATA.FirstExist = 0;
                                m_Product_AnbarDATA.Exist = 0;
                                if (ExistCol >= 0)
                                {
                                    string Exist = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "FirstExist"));
                                    Exist = Exist.Replace(",", "").Replace("/", "");
                                    if (Exist == "")
                                    {
                                        Exist = "0";
                                    }
                                    FirstExist = Convert.ToDecimal(Exist);
                                }

                                // The rounded purchase price is kept in PurchasePrice2 so the DTO
                                // gets the same rounded value that is stored on the product. An
                                // unmapped column means 0 in both places.
                                decimal PurchasePrice2 = 0;
                                if (PurchasePriceCol >= 0)
                                {
                                    string PurchasePrice = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "PurchasePrice"));
                                    PurchasePrice = PurchasePrice.Replace(",", "").Replace("/", "");
                                    if (PurchasePrice == "")
                                    {
                                        PurchasePrice = "0";
                                    }
                                    PurchasePrice2 = Convert.ToDecimal(PurchasePrice);
                                    PurchasePrice2 = Math.Round(PurchasePrice2);
                                    m_ProductData.PurchasePrice = PurchasePrice2;
                                    m_ProductData.AvePurchasePrice = PurchasePrice2;
                                    m_ProductData.FirstPurchasePrice = PurchasePrice2;
                                }
                                else
                                {
                                    m_ProductData.PurchasePrice = 0;
                                    m_ProductData.AvePurchasePrice = 0;
                                    m_ProductData.FirstPurchasePrice = 0;
                                }
                                
                                // SalePrice is kept for the discount derivations and for the DTO,
                                // which receives it unrounded.
                                decimal SalePrice = 0;
                                if (SalePriceCol >= 0)
                                {
                                    string SalePrice2 = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "SalePrice"));
                                    SalePrice2 = SalePrice2.Replace(",", "").Replace("/", "");
                                    if (SalePrice2 == "")
                                    {
                                        SalePrice2 = "0";
                                    }
                                    SalePrice = Convert.ToDecimal(SalePrice2);
                                    m_ProductData.SalePrice = SalePrice;
                                }
                                else
                                {
                                    m_ProductData.SalePrice = 0;
                                }

                                if (PercentDiscountCol >= 0)
                                {
                                    string PercentDiscount = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "PercentDiscount"));
                                    PercentDiscount = PercentDiscount.Replace(",", "").Replace("/", "");
                                    if (PercentDiscount == "")
                                    {
                                        PercentDiscount = "0";
                                    }
                                    decimal PercentDiscount2 = Convert.ToDecimal(PercentDiscount);
                                    m_ProductData.PercentDiscount = PercentDiscount2;
                                }
                                else
                                {
                                    m_ProductData.PercentDiscount = 0;
                                }

                                // The discount derivation matches the other path. SalePrice 200
                                // with DiscountValue 50 gives a net of 150 and PercentDiscount 25,
                                // and an amount not strictly between 0 and SalePrice gives a
                                // percent of 0.
                                if (DiscountValueCol >= 0)
                                {
                                    string DiscountValue = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "DiscountValue"));
                                    DiscountValue = DiscountValue.Replace(",", "").Replace("/", "");
                                    if (DiscountValue == "")
                                    {
                                        DiscountValue = "0";
                                    }
                                    decimal DiscountValue2 = Convert.ToDecimal(DiscountValue);
                                    m_ProductData.DiscountValue = DiscountValue2;

                                    decimal SalePriceAfterDiscount = SalePrice - m_ProductData.DiscountValue;
                                    decimal PercentDiscount = 0;

                                    decimal SalePrice2 = SalePrice;
                                    decimal SalePriceAfterDiscount2 = SalePriceAfterDiscount;
                                    if (SalePrice2 > 0 && SalePriceAfterDiscount2 > 0 && SalePriceAfterDiscount2 < SalePrice2)
                                    {
                                        PercentDiscount = (SalePrice2 - SalePriceAfterDiscount2) / SalePrice2 * 100;
                                        m_ProductData.DiscountValue = SalePrice2 - SalePriceAfterDiscount2;
                                        m_ProductData.ForceDiscountByValue = true;
                                    }
                                    m_ProductData.PercentDiscount = PercentDiscount;
                                }
                                else
                                {
                                    m_ProductData.DiscountValue = 0;
                                }

                                // As on the other path, a mapped net-price column replaces any
                                // percent read or derived above. SalePrice 200 with a net of 160
                                // gives PercentDiscount 20 and DiscountValue 40.
                                if (SalePriceAfterDiscountCol >= 0)
                                {
                                    string SalePriceAfterDiscount = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "SalePriceAfterDiscount"));
                                    SalePriceAfterDiscount = SalePriceAfterDiscount.Replace(",", "").Replace("/", "");
                                    if (SalePriceAfterDiscount == "")
                                    {
                                        SalePriceAfterDiscount = "0";
                                    }
                                    decimal SalePriceAfterDiscount2 = Convert.ToDecimal(SalePriceAfterDiscount);
                                    decimal PercentDiscount = 0;

                                    decimal SalePrice2 = SalePrice;
                                    decimal SalePriceAfterDiscount3 = SalePriceAfterDiscount2;
                                    if (SalePrice2 > 0 && SalePriceAfterDiscount3 > 0 && SalePriceAfterDiscount3 < SalePrice2)
                                    {
                                        PercentDiscount = (SalePrice2 - SalePriceAfterDiscount3) / SalePrice2 * 100;
                                        m_ProductData.DiscountValue = SalePrice2 - SalePriceAfterDiscount3;
                                        m_ProductData.ForceDiscountByValue = true;
                                    }
                                    m_ProductData.PercentDiscount = PercentDiscount;
                                }
                                else if (PercentDiscountCol < 0)
                                {
                                    // This line is reached only when neither the net-price column
                                    // nor the percent column is mapped, and it also clears a
                                    // percent derived from the discount-value column.
                                    m_ProductData.PercentDiscount = 0;
                                }

                                // An over-long Shenaseh skips the row before any lookup, insert or
                                // DTO, so such a row leaves nothing in the list.
                                if (ProductShenasehCol >= 0)
                                {
                                    string Shenaseh = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "Shenaseh"));
                                    Shenaseh = Shenaseh.Trim();
                                    if (Shenaseh.Length > 13)
                                    {
                                        XtraMessageBox.Show(this, "ردیف " + (i + 1).ToString() + " تعداد ارقام شناسه کالا بیشتر از 13 رقم شده است ");
                                        continue;
                                    }
                                    else
                                    {
                                        m_ProductData.Shenaseh = Shenaseh;
                                    }
                                }
                                else
                                {
                                    m_ProductData.Shenaseh = "";
                                }

                                if (MakanCol >= 0)
                                {
                                    string Makan = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "Makan"));
                                    Makan = Makan.Trim();
                                    if (Makan.Length > 100)
                                    {
                                        Makan = Makan.Substring(0, 100);
                                    }
                                    m_ProductData.Makan = Makan;
                                }
                                else
                                {
                                    m_ProductData.Makan = "";
                                }

                                // TheProduct must be set before the insert below, because Insert1
                                // receives the product only through the Anbar record.
                                m_Product_AnbarDATA.TheProduct = m_ProductData;

                                // A product that is not found is inserted, then read back through
                                // its new warehouse record to get the ProductId for the DTO. If
                                // Insert1 fails and the read-back returns nothing, the exception
                                // is caught as a row error. An existing product keeps its data;
                                // only Shenaseh is overwritten, and only when that column is
                                // mapped.
                                ProductData m_Product = new ProductData();
                                // The lookup order matches the other path: ProductCode first, then
                                // ProductFanniCode, and no lookup when both are empty.
                                if (m_ProductData.ProductCode != "")
                                {
                                    m_Product = m_ProductDA.GetByCode(m_ProductData.ProductCode);
                                }
                                else if (m_ProductData.ProductFanniCode != "")
                                {
                                    m_Product = m_ProductDA.GetByFanniCode(m_ProductData.ProductFanniCode);
                                }

                                if (m_Product == null || m_Product.ProductId == 0)
                                {
                                    int Product_AnbarId = m_Product_AnbarDA.Insert1(m_Product_AnbarDATA);
                                    m_Product = m_Product_AnbarDA.GetByIdByDapper(Product_AnbarId).TheProduct;
                                }
                                else if (ProductShenasehCol >= 0)
                                {
                                    m_ProductDA.UpdateShenaseh(m_Product.ProductId, m_ProductData.Shenaseh);
                                }
                                
                                // Maliat and Avarez are parsed like the other numeric cells:
                                // commas and slashes are removed and a blank reads as 0, so
                                // "1,500" gives 1500. They are not rounded and are never stored on
                                // the product.
                                decimal Maliat;
                                if (MaliatCol >= 0)
                                {
                                    string Exist = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "Maliat"));
                                    Exist = Exist.Replace(",", "").Replace("/", "");
                                    if (Exist == "")
                                    {
                                        Exist = "0";
                                    }
                                    Maliat = Convert.ToDecimal(Exist);
                                }
                                else
                                {
                                    Maliat = 0;
                                }

                                decimal Avarez;
                                if (AvarezCol >= 0)
                                {
                                    string Exist = Convert.ToString(gridView1.GetRowCellDisplayText(RowNum, "Avarez"));
                                    Exist = Exist.Replace(",", "").Replace("/", "");
                                    if (Exist == "")
                                    {
                                        Exist = "0";
                                    }
                                    Avarez = Convert.ToDecimal(Exist);
                                }
                                else
                                {
                                    Avarez = 0;
                                }

                                // The DTO pairs the selected Anbar id and the resolved ProductId
                                // with the row's quantity, rounded purchase price, sale price,
                                // Maliat and Avarez. For an existing product, the spreadsheet
                                // prices reach only this DTO, not the stored product.
                                ProductListWithFewAfterLoadExcellFileDTO m_ProductListWithFewAfterLoadExcellFileDTO = new ProductListWithFewAfterLoadExcellFileDTO();
                                m_ProductListWithFewAfterLoadExcellFileDTO.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                                m_ProductListWithFewAfterLoadExcellFileDTO.ProductId = m_Product.ProductId;
                                m_ProductListWithFewAfterLoadExcellFileDTO.Few = FirstExist;
                                m_ProductListWithFewAfterLoadExcellFileDTO.PurchasePrice = PurchasePrice2;
                                m_ProductListWithFewAfterLoadExcellFileDTO.SalePrice = SalePrice;
                                m_ProductListWithFewAfterLoadExcellFileDTO.Maliat = Maliat;
                                m_ProductListWithFewAfterLoadExcellFileDTO.Avarez = Avarez;

                                // The list is only appended to in this handler, so pressing the
                                // button again adds another DTO for every row processed, including
                                // rows added on an earlier press.
                                this._ProductListWithFewAfterLoadExcellFile.Add(m_ProductListWithFewAfterLoadExcellFileDTO);

                                // Every row that gets this far is counted, whether its product was
                                // inserted or already existed.
                                SabtShodeha++;
                            }
                            catch (Exception exp)
                            {
                                // A failure anywhere in the row, including the insert or the
                                // Maliat and Avarez parsing, means no DTO for that row. If the
                                // failure comes after Insert1, the inserted product stays even
                                // though no DTO is added.
                                XtraMessageBox.Show(this, "خطا در ردیف  " + (i + 1).ToString() + "\n " + exp.Message);
                            }
                        }
                        // The count here is the number of DTOs added during this run.
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nبه تعداد " + SabtShodeha + " سطر انتخاب شده ، عملیات انجام شد .");
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است ");
                    }
                    // The progress label is cleared after the loop, as on the other path.
                    labelControl_Progress.Text = "";
                    labelControl_Progress.Update();
                }
            }
        }
    }
}
