/*
 * Turns sales records read from several kinds of scale into lines on the invoice grid. Each method
 * walks its records in order and resolves each one to a product, then to that product's warehouse
 * row through m_Product_AnbarDA. When a record cannot be resolved it shows a message and returns
 * at once, so records before it stay in the grid and later ones are dropped. Resolved records go
 * to insertProductIntoGridview with a quantity and price taken from the scale, and a full run ends
 * with SelectActiveRowAndColumn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System.Media;
using System.Net.Http;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Matches each SADR record by its PluNo, the scale's memory number, rather than by product
        /// code. The warehouse row is then looked up by the product's own AnbarId and ProductId.
        /// </summary>
        private void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, IList<SADR_DetailDATA> salesList)
        {
            Product_AnbarDATA pa = new Product_AnbarDATA();
            ProductData prod = new ProductData();

            for (int i = 0; i < salesList.Count; i++)
            {
                int p_Code = salesList[i].PluNo;//عدد
                prod = m_ProductDA.GetProductByPLUNO(p_Code);
                if (prod == null)
                {
                    // The message names the memory number that was not found. Lines added for
                    // earlier records stay in the grid.
                    XtraMessageBox.Show(this, "شماره حافظه " + salesList[i].PluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }

                pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(prod.AnbarId, prod.ProductId);
                if (pa == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A kilogram product takes the scale's weight, any other its count. The line takes
                // the form's own price, or the scale's price when SetPriceFromLSGScale is set.
                insertProductIntoGridview(pa, pa.TheProduct.UOMId, 1, pa.TheProduct.ProductCode, true, true,
                                            pa.TheProduct.WeightUnit == 0 ? salesList[i].Weight : salesList[i].QTY, false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"), salesList[i].Uprice, 0, null);
            }

            // This runs only when every record was resolved, because each failure returns before
            // reaching it.
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Checks Dibal scale sales by item code and adds each to the grid. A code can match a
        /// product code, an alternate product code or a unit-of-measure code, and is tried in that order.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieption(int gridView1FocusedRowHandle, IList<DibalScaleSalesDATA> myList)
        {
            Product_AnbarDATA pa = new Product_AnbarDATA();
            ProductData prod = new ProductData();
            Pro_UOMDATA pData = new Pro_UOMDATA();
            for (int i = 0; i < myList.Count; i++)
            {
                // Records of Type 'T' and records with item code 0 are passed over without a
                // message, and the import goes on with the next record.
                if (myList[i].Type != 'T' && myList[i].ItemCode != 0)
                {
                    int o_Code = myList[i].ItemCode;//عدد
                    string thecode = o_Code.ToString();
                    if (thecode.Length == 0)
                    {
                        XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        return;
                    }
                     
                    var v = thecode.Length;
                    
                    // Pads the code with leading zeros to five characters, so item code 42 becomes
                    // "00042". A code of five or more digits is used as it is.
                    switch (v)
                    {
                        case 1: thecode = "0000" + thecode; break;
                        case 2: thecode = "000" + thecode; break;
                        case 3: thecode = "00" + thecode; break;
                        case 4: thecode = "0" + thecode; break;
                        default: break;
                    }

                    prod = m_ProductDA.GetSimpleByCode(thecode);
                    if (prod == null)
                    {
                        // When no product has this code, the alternate code table is tried. A
                        // match whose ProductId is 0 counts as not found.
                        ProductCodeDATA pc = m_ProductCodeDA.GetByCode(thecode);
                        if (pc == null || pc.ProductId == 0)
                        {
                            // Last fallback: a unit-of-measure code. That record gives only a
                            // ProductId, so the warehouse id is read from the product before the
                            // warehouse row is fetched.
                            pData = m_Pro_UOMDA.GetByCode(thecode);
                            if (pData == null || pData.Pro_UOMId == 0)
                            {
                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            int anId = m_ProductDA.GetAnbarIdByProductId(pData.ProductId);
                            pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anId, pData.ProductId);
                        }
                        else
                        {
                            pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pc.AnbarId, pc.ProductId);
                            // Overwrites the product code with the alternate code that matched, so
                            // the code handed to the grid is the one the scale sent.
                            if (pa != null)
                                pa.TheProduct.ProductCode = thecode;
                        }

                    }
                    else
                    {
                        pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(prod.AnbarId, prod.ProductId);
                    }

                    // A single null check covers the warehouse lookup of all three paths.
                    if (pa == null)
                    {
                        // Returns without SelectActiveRowAndColumn, and lines already added for
                        // earlier records are kept.
                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                    }

                    // ItemType 0 gives an amount in grams (1250 gives 1.25), any other a count. The
                    // line takes the form's own price, or the scale's price when SetPriceFromDibalScale is set.
                    insertProductIntoGridview(pa, pa.TheProduct.UOMId, 1, pa.TheProduct.ProductCode, true, true,
                                                myList[i].ItemType == 0 ? Convert.ToDecimal(myList[i].Amount) / 1000 : Convert.ToDecimal(myList[i].Amount), false, 0,
                                                m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"), myList[i].UnitPrice, 0, null);
                }
            }

            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Radin receipts carry the memory number in Product_id, which is matched with
        /// GetProductByPLUNO like the other scales. Each detail record is resolved to its product
        /// and warehouse row, and the first record that fails stops the loop with a message.
        /// </summary>
        private void InsertProductsInGridXFromRadinRecieption(int gridView1FocusedRowHandle, ReceiptHeaderDATA mylist)
        {
            Product_AnbarDATA pa = new Product_AnbarDATA();

            ProductData prod = new ProductData();
            for (int i = 0; i < mylist.TheReceiptDetail.Count; i++)
            {
                int p_Code = mylist.TheReceiptDetail[i].Product_id;//عدد
                prod = m_ProductDA.GetProductByPLUNO(p_Code);
                if (prod == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + p_Code.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }

                pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(prod.AnbarId, prod.ProductId);
                if (pa == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

        }

        /// <summary>
        /// Matches each MizanNet detail record by PluNo, in the same way as the SADR import. The
        /// warehouse row comes from the product's AnbarId and ProductId.
        /// </summary>
        private void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, MizanNetTotalDATA mylist)
        {
            Product_AnbarDATA pa = new Product_AnbarDATA();

            ProductData prod = new ProductData();
            for (int i = 0; i < mylist.TheMizanNetDetail.Count; i++)
            {
                int p_Code = mylist.TheMizanNetDetail[i].PluNo;//عدد
                prod = m_ProductDA.GetProductByPLUNO(p_Code);
                if (prod == null)
                {
                    // As in the other imports, the first unknown memory number ends the import and
                    // keeps the lines added so far.
                    XtraMessageBox.Show(this, "شماره حافظه " + p_Code.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }

                pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(prod.AnbarId, prod.ProductId);
                if (pa == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A positive weight is in grams (500 gives 0.5), otherwise the count is taken. The
                // line takes the form's own price, or the scale's price when SetPriceFromDigiScale is set.
                insertProductIntoGridview(pa, pa.TheProduct.UOMId, 1, pa.TheProduct.ProductCode, true, true,
                                            mylist.TheMizanNetDetail[i].Weight > 0 ? mylist.TheMizanNetDetail[i].Weight / 1000 : Convert.ToDecimal(mylist.TheMizanNetDetail[i].QTY), false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"), mylist.TheMizanNetDetail[i].Uprice, 0, null);
            }

            // Reached only when every detail record was resolved and added to the grid.
            SelectActiveRowAndColumn();
        }
    }
}
