/*
 * Opens the product editor for the focused order row and imports sales records from shop scales
 * into the branch order grid. The DIGI, DIBAL and LSG import methods walk their records in order.
 * Each matches a record to a product-by-warehouse record through m_ProductDA, m_ProductCodeDA,
 * m_Pro_UOMDA and m_Product_AnbarDA. It then passes that record, an amount and an optional scale
 * price to insertProductIntoGridview. The first record that cannot be matched shows a warning and
 * ends the import. Lines added before it stay in the grid, and SelectActiveRowAndColumn is not
 * called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSefareshForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Opens a modal editor for the product of the focused grid row, then refreshes the grid's
        /// product list. Only users with EditProduct or SuperVisor rights get this far.
        /// </summary>
        private void ChangeSpecification()
        {
            if (!HomePageForm.CurrentUser_Data.EditProduct
                &&
                !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            // Editing is blocked when "SubServer" is found in _Kit at a position above zero.
            if (SplashForm._Kit.IndexOf("SubServer") > 0)
                return;

            Object AnbarId=gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            Object ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");


            // Convert.ToString turns a null cell into an empty string, so rows without a warehouse
            // or product id are ignored here rather than failing in Convert.ToInt32.
            if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != ""
                )
            {
                int anbarId = Convert.ToInt32(AnbarId);
                int ProId = Convert.ToInt32(ProductId);

                // The record is reloaded from the database instead of taken from the grid. A null
                // result leads to the network-error message in the else branch.
                Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, ProId);

                if (my_Product_AnbarDATA != null)
                {
                    // A Model equal to the marker "#*Not_Article*#" opens the service-item dialog.
                    // Any other value opens the regular product dialog. Both dialogs get the
                    // loaded record and true.
                    if (my_Product_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
                    {
                        ProductKhadamatForm _ProductKhadamatForm = new ProductKhadamatForm(my_Product_AnbarDATA, true);
                        _ProductKhadamatForm.ShowDialog();
                    }
                    else
                    {
                        ProductForm _ProductForm = new ProductForm(my_Product_AnbarDATA, true);
                        _ProductForm.ShowDialog();
                    }

                    // ShowDialog blocks until the editor closes, so the refresh sees any saved
                    // changes. New mode rebuilds the list without an order, and edit mode rebuilds
                    // it for the current BranchSefareshId.
                    if (NewMode)
                        RefreshNewModeProductListInRepositoryProductId();
                    else
                        RefreshEditModeProductListInRepositoryProductId(my_BranchSefareshDATA.BranchSefareshId);
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }

        /// <summary>
        /// Imports a DIGI scale transfer: each detail line's PluNo is looked up as a product, and
        /// the product is added to the grid with its weight or count.
        /// </summary>
        private void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, MizanNetTotalDATA mylist)
        {
            Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
            ProductData _ProductData = new ProductData();
            // Lines are handled in list order. A failed lookup returns mid-loop, so lines before
            // it are already in the grid.
            for (int tempSell = 0; tempSell < mylist.TheMizanNetDetail.Count; tempSell++)
            {

                int tempint = mylist.TheMizanNetDetail[tempSell].PluNo;
                _ProductData = m_ProductDA.GetProductByPLUNO(tempint);
                if (_ProductData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "شماره حافظه " + tempint.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }

                // The PLU lookup yields a product with its AnbarId. The product-by-warehouse
                // record built from that pair is what insertProductIntoGridview takes.
                _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_ProductData.AnbarId, _ProductData.ProductId);

                if (_Product_AnbarDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A positive weight is in grams (500 gives 0.5), otherwise the count is taken. The
                // line takes the form's own price, or the scale's price when SetPriceFromDigiScale is set.
                insertProductIntoGridview(_Product_AnbarDATA, _Product_AnbarDATA.TheProduct.UOMId, 1, _Product_AnbarDATA.TheProduct.ProductCode, true, true,
                                            mylist.TheMizanNetDetail[tempSell].Weight > 0 ? mylist.TheMizanNetDetail[tempSell].Weight / 1000 : Convert.ToDecimal(mylist.TheMizanNetDetail[tempSell].QTY), false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"), mylist.TheMizanNetDetail[tempSell].Uprice);
            }

            // Reached only when every detail line was inserted.
            SelectActiveRowAndColumn();
        }

        private void InsertProductsInGridXFromRadinRecieption(int gridView1FocusedRowHandle, ReceiptHeaderDATA mylist)
        {
            Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
            ProductData _ProductData = new ProductData();
            for (int tempSell = 0; tempSell < mylist.TheReceiptDetail.Count; tempSell++)
            {

                int tempint = mylist.TheReceiptDetail[tempSell].Product_id;
                _ProductData = m_ProductDA.GetProductByPLUNO(tempint);
                if (_ProductData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "شماره حافظه " + tempint.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }

                _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_ProductData.AnbarId, _ProductData.ProductId);

                if (_Product_AnbarDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

        }


        /// <summary>
        /// Imports DIBAL scale sales. Each item code is padded, then resolved through product
        /// codes, alternate codes and unit-of-measure codes, and the resulting product is added to
        /// the grid.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieption(int gridView1FocusedRowHandle, IList<DibalScaleSalesDATA> myList)
        {
            Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
            ProductData _ProductData = new ProductData();
            Pro_UOMDATA _Pro_UOMDATA = new Pro_UOMDATA();


            for (int tempSell = 0; tempSell < myList.Count; tempSell++)
            {
                // Records of Type 'T' and records with ItemCode 0 are passed over without a
                // message.
                if (myList[tempSell].Type != 'T' && myList[tempSell].ItemCode != 0)
                {
                    string strCode;


                    int tempint = myList[tempSell].ItemCode;
                    strCode = tempint.ToString();
                    if (strCode.Length == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        return;
                    }
                    // Codes shorter than five digits get leading zeros up to five: ItemCode 42
                    // gives "00042", and 7 gives "00007". Codes of five or more digits stay as
                    // they are, so 123456 remains "123456".
                    switch (strCode.Length)
                    {
                        case 1:
                            strCode = "0000" + strCode;
                            break;
                        case 2:
                            strCode = "000" + strCode;
                            break;
                        case 3:
                            strCode = "00" + strCode;
                            break;
                        case 4:
                            strCode = "0" + strCode;
                            break;


                    }


                    // A product's own code is tried first. The alternate code table and then
                    // unit-of-measure codes are tried only when the earlier lookup finds nothing.
                    _ProductData = m_ProductDA.GetSimpleByCode(strCode);

                    if (_ProductData == null)
                    {
                        // An alternate code counts only when its record exists and has a nonzero
                        // ProductId. The record carries both AnbarId and ProductId.
                        ProductCodeDATA _ProductCodeData = m_ProductCodeDA.GetByCode(strCode);
                        if (_ProductCodeData == null || _ProductCodeData.ProductId == 0)
                        {
                            // For a unit-of-measure code, the warehouse comes from the product
                            // loaded by the unit's ProductId.
                            _Pro_UOMDATA = m_Pro_UOMDA.GetByCode(strCode);
                            if (_Pro_UOMDATA == null || _Pro_UOMDATA.Pro_UOMId == 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            else
                            {
                                _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(m_ProductDA.GetByIdByDapper(_Pro_UOMDATA.ProductId).AnbarId, _Pro_UOMDATA.ProductId);
                            }
                        }
                        else
                        {
                            _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_ProductCodeData.AnbarId, _ProductCodeData.ProductId);
                            if (_Product_AnbarDATA != null)
                                _Product_AnbarDATA.TheProduct.ProductCode = strCode;

                        }

                    }
                    else
                        _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_ProductData.AnbarId, _ProductData.ProductId);


                    // Catches a null result from any of the three lookup branches.
                    if (_Product_AnbarDATA == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // ItemType 0 gives an amount in grams (1250 gives 1.25), any other a count. The
                    // line takes the form's own price, or the scale's price when SetPriceFromDibalScale is set.
                    insertProductIntoGridview(_Product_AnbarDATA, _Product_AnbarDATA.TheProduct.UOMId, 1, _Product_AnbarDATA.TheProduct.ProductCode, true, true,
                                                myList[tempSell].ItemType == 0 ? Convert.ToDecimal(myList[tempSell].Amount) / 1000 : Convert.ToDecimal(myList[tempSell].Amount), false, 0,
                                                m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"), myList[tempSell].UnitPrice);
                }
            }

            // Reached only when no record failed, including when every record was skipped.
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Imports sales from an LSG scale. Each record's PluNo is matched to a product, and the
        /// product is added to the grid with either its weight or its count.
        /// </summary>
        private void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, IList<SADR_DetailDATA> salesList)
        {
            {
                Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
                ProductData _ProductData = new ProductData();

                for (int tempSell = 0; tempSell < salesList.Count; tempSell++)
                {

                    // A PLU number with no product shows its number in the message and stops the
                    // import.
                    _ProductData = m_ProductDA.GetProductByPLUNO(salesList[tempSell].PluNo);

                    if (_ProductData == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "شماره حافظه " + salesList[tempSell].PluNo.ToString() + " در کامپیوتر یافت نشد");
                        return;
                    }

                    // The product's AnbarId and ProductId select the warehouse record passed to
                    // insertProductIntoGridview.
                    _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_ProductData.AnbarId, _ProductData.ProductId);
                    if (_Product_AnbarDATA == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // A kilogram product takes the scale's weight, any other its count. The line takes
                    // the form's own price, or the scale's price when SetPriceFromLSGScale is set.
                    insertProductIntoGridview(_Product_AnbarDATA, _Product_AnbarDATA.TheProduct.UOMId, 1, _Product_AnbarDATA.TheProduct.ProductCode, true, true,
                                                _Product_AnbarDATA.TheProduct.WeightUnit == 0 ? salesList[tempSell].Weight : salesList[tempSell].QTY, false, 0,
                                                m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"), salesList[tempSell].Uprice);
                }
                // Reached only when every sales record found both its product and its warehouse
                // record.
                SelectActiveRowAndColumn();
            }
        }


    }
}
