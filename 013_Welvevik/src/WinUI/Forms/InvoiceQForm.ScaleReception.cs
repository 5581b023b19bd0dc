/*
 * Turns sales records read from several makes of counting scale into lines in the invoice grid,
 * and also handles footer captions, the font choice, the product list refresh, auto-saving of the
 * invoice draft, and per-product quantity totals. Each scale handler looks up every record in
 * turn: first as a product, then as that product's record in a warehouse (Product_AnbarDATA). The
 * first record that cannot be found shows a message and ends the handler, and lines already added
 * stay in the grid. The auto-save header is created on a focused-row change while its item list is
 * empty, and InvoiceAutoSaveId set there lets later date edits reach the saved draft.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraWaitForm;
using DevExpress.XtraBars;
using DevExpress.XtraTab;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceQForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Handles records from the LSG scale. Each record's PluNo is matched to a product's memory
        /// number, then to that product's warehouse record, before a grid line is added. A failed
        /// lookup returns before SelectActiveRowAndColumn, so records after it are not added and
        /// focus is not moved.
        /// </summary>
        private void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, IList<SADR_DetailDATA> salesList)
        {
            Product_AnbarDATA product_AnbarDATA = new Product_AnbarDATA();
            ProductData theProduct = new ProductData();
            for (int i = 0; i < salesList.Count; i++)
            {
                theProduct = m_ProductDA.GetProductByPLUNO(salesList[i].PluNo);
                if (theProduct == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + salesList[i].PluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;

                }
                // The product's own AnbarId and ProductId choose the warehouse record, so a PLU
                // always maps to the product's home warehouse.
                product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProduct.AnbarId, theProduct.ProductId);
                if (product_AnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A kilogram product takes the scale's weight, any other its count. The line takes
                // the form's own price, or the scale's price when SetPriceFromLSGScale is set.
                insertProductIntoGridview(product_AnbarDATA, product_AnbarDATA.TheProduct.UOMId, 1, product_AnbarDATA.TheProduct.ProductCode, true, true,
                                            product_AnbarDATA.TheProduct.WeightUnit == 0 ? salesList[i].Weight : salesList[i].QTY, false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"), salesList[i].Uprice, null);
            }

            // Reached only when every record in salesList was found and inserted, including when
            // salesList is empty.
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Handles records from the Dibal scale. The product code comes from the numeric ItemCode,
        /// so it is padded and then tried against three code tables in turn.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieption(int gridView1FocusedRowHandle, IList<DibalScaleSalesDATA> myList)
        {
            Product_AnbarDATA product_AnbarDATA = new Product_AnbarDATA();
            ProductData theProduct = new ProductData();
            Pro_UOMDATA pro_UOMDATA = new Pro_UOMDATA();
            for (int i = 0; i < myList.Count; i++)
            {
                // Records of Type 'T' and records with ItemCode 0 are skipped without a message.
                // They add no line and do not stop the loop.
                if (myList[i].Type != 'T' && myList[i].ItemCode != 0)
                {
                    string productCode = myList[i].ItemCode.ToString();
                    if (productCode.Length == 0)
                    {
                        XtraMessageBox.Show(this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        return;
                    }

                    // Left-pads the code to five digits, so ItemCode 42 becomes "00042". A code of
                    // five or more digits is kept as it is.
                    switch (productCode.Length)
                    {
                        case 1: productCode = "0000" + productCode; break;
                        case 2: productCode = "000" + productCode; break;
                        case 3: productCode = "00" + productCode; break;
                        case 4: productCode = "0" + productCode; break;
                        default:
                            break;
                    }

                    // Looks up the code as a product code, then in the alternate product codes,
                    // then as a unit-of-measure code. The first table that matches decides how the
                    // warehouse record is reached.
                    theProduct = m_ProductDA.GetSimpleByCode(productCode);
                    if (theProduct == null)
                    {
                        ProductCodeDATA theProductCodeDATA = m_ProductCodeDA.GetByCode(productCode);
                        if (theProductCodeDATA == null || theProductCodeDATA.ProductId == 0)
                        {
                            // A unit-of-measure match carries no warehouse, so the product's
                            // AnbarId is looked up separately before its warehouse record is
                            // fetched.
                            pro_UOMDATA = m_Pro_UOMDA.GetByCode(productCode);
                            if (pro_UOMDATA == null || pro_UOMDATA.Pro_UOMId == 0)
                            {
                                XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            else
                            {
                                int anbarId = m_ProductDA.GetAnbarIdByProductId(pro_UOMDATA.ProductId);
                                product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, pro_UOMDATA.ProductId);
                            }
                        }
                        else
                        {
                            // A match through the alternate code table overwrites the record's
                            // ProductCode with the padded scale code. The line is then inserted
                            // under the code the scale sent, not the product's main code.
                            product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProductCodeDATA.AnbarId, theProductCodeDATA.ProductId);
                            if (product_AnbarDATA != null)
                                product_AnbarDATA.TheProduct.ProductCode = productCode;
                        }
                    }
                    else
                    {
                        product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProduct.AnbarId, theProduct.ProductId);
                    }

                    // This one check covers all three lookup paths. The direct and unit-of-measure
                    // paths do not test their warehouse record themselves.
                    if (product_AnbarDATA == null)
                    {
                        XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // ItemType 0 gives an amount in grams (1250 gives 1.25), any other a count. The
                    // line takes the form's own price, or the scale's price when SetPriceFromDibalScale is set.
                    insertProductIntoGridview(product_AnbarDATA, product_AnbarDATA.TheProduct.UOMId, 1, product_AnbarDATA.TheProduct.ProductCode, true, true,
                                                myList[i].ItemType == 0 ? Convert.ToDecimal(myList[i].Amount) / 1000 : Convert.ToDecimal(myList[i].Amount), false, 0,
                                                m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"), myList[i].UnitPrice, null);
                }

            }

            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Handles a Radin scale receipt. Each detail's Product_id is treated as a PLU number and
        /// resolved to a product and then its warehouse record. The first detail that cannot be
        /// found shows a message and ends the loop.
        /// </summary>
        private void InsertProductsInGridXFromRadinRecieption(int gridView1FocusedRowHandle, ReceiptHeaderDATA mylist)
        {
            Product_AnbarDATA product_AnbarDATA = new Product_AnbarDATA();
            ProductData theProduct = new ProductData();
            for (int i = 0; i < mylist.TheReceiptDetail.Count; i++)
            {
                int product_id = mylist.TheReceiptDetail[i].Product_id;
                theProduct = m_ProductDA.GetProductByPLUNO(product_id);
                if (theProduct == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + product_id.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProduct.AnbarId, theProduct.ProductId);
                if (product_AnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

        }
        /// <summary>
        /// Handles a DIGI MizanNet total. Each detail's PluNo is resolved the same way as in the
        /// LSG handler: product by PLU, then the product's own warehouse record.
        /// </summary>
        private void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, MizanNetTotalDATA mylist)
        {
            Product_AnbarDATA product_AnbarDATA = new Product_AnbarDATA();
            ProductData theProduct = new ProductData();
            for (int i = 0; i < mylist.TheMizanNetDetail.Count; i++)
            {
                // The PluNo is kept in a local so the not-found message can name it.
                int product_id = mylist.TheMizanNetDetail[i].PluNo;
                theProduct = m_ProductDA.GetProductByPLUNO(product_id);
                if (theProduct == null)
                {
                    XtraMessageBox.Show(this, "شماره حافظه " + product_id.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theProduct.AnbarId, theProduct.ProductId);
                if (product_AnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A positive weight is in grams (500 gives 0.5), otherwise the count is taken. The
                // line takes the form's own price, or the scale's price when SetPriceFromDigiScale is set.
                insertProductIntoGridview(product_AnbarDATA, product_AnbarDATA.TheProduct.UOMId, 1, product_AnbarDATA.TheProduct.ProductCode, true, true,
                                            mylist.TheMizanNetDetail[i].Weight > 0 ? mylist.TheMizanNetDetail[i].Weight / 1000 : Convert.ToDecimal(mylist.TheMizanNetDetail[i].QTY), false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"), mylist.TheMizanNetDetail[i].Uprice, null);
            }

            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Adds up, in base units, how much of one product from one warehouse the saved invoice
        /// already holds. Each matching item adds Few times FewInUOM. For example, 2 of a 12-piece
        /// unit plus 5 single pieces gives 2×12 + 5×1 = 29. If no item matches, the result is 0.
        /// </summary>
        private decimal FewOfExistProductInDatabase(int Invoice_Id, int Anbar_Id, int Product_Id)
        {
            decimal totalProductNumber = 0;
            var invoice_ItemDetailList = m_InvoiceItemDA.FillInvoiceList(Invoice_Id);
            for (int i = 0; i < invoice_ItemDetailList.Count; i++)
            {
                if (invoice_ItemDetailList[i].AnbarId == Anbar_Id && invoice_ItemDetailList[i].ProductId == Product_Id)
                {
                    totalProductNumber = totalProductNumber + invoice_ItemDetailList[i].Few * invoice_ItemDetailList[i].FewInUOM;
                }
            }
            return totalProductNumber;
        }
        /// <summary>
        /// The dialog always opens preset to Tahoma 8.25, not to the grid's current font. On OK the
        /// choice is applied to the rows, focused cell or row, and selected rows of both grids.
        /// Only the product popup grid's layout is written to its XML file.
        /// </summary>
        private void barButtonItem_Font_ItemClick(object sender, ItemClickEventArgs e)
        {
            Font theFont = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular);
            fontDialog1.Font = theFont;
            DialogResult result = fontDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
        }
        /// <summary>
        /// In new mode the product list is rebuilt for a new invoice. Otherwise it is rebuilt for
        /// the loaded invoice, whose InvoiceId must already be set in my_InvoiceDATA.
        /// </summary>
        private void RefreshProducts()
        {
            if (NewMode)
            {
                RefreshNewModeProductListInRepositoryProductId();
            }
            else
            {
                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
            }
        }
        private void barButtonItem_RefreshProducts_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshProducts();
        }
        /// <summary>
        /// Puts a caption before each footer summary value by summary type. Other summary types get
        /// an empty caption.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem item = e.Info.SummaryItem;
            string text = "";
            switch (item.SummaryType)
            {
                case SummaryItemType.Average:
                    text = "میانگین = ";
                    break;
                case SummaryItemType.Count:
                    text = "تعداد = ";
                    break;
                case SummaryItemType.Max:
                    text = "حداکثر = ";
                    break;
                case SummaryItemType.Min:
                    text = "حداقل = ";
                    break;
                case SummaryItemType.Sum:
                    text = "جمع = ";
                    break;
                default:
                    break;
            }
            // A null summary value is replaced with "" so ToString cannot fail. A column with no
            // data shows only its caption.
            if (e.Info.Value == null) e.Info.Value = "";
            string v = e.Info.Value.ToString();
            string s = v;
            // Only decimal columns go through FixedMyNumber. Counts and other types show the raw
            // ToString text.
            if (e.Column.ColumnType == typeof(decimal))
            {
                s = m_CommonDA.FixedMyNumber(v);
            }
            // The caption already ends in a space, so Sum over 1500 becomes the sum caption, two
            // spaces, then the formatted number.
            string s1 = string.Format("{0} {1}", text, s);
            e.Info.DisplayText = s1;
        }
        /// <summary>
        /// Drives the auto-save of the draft invoice whenever focus moves in the main grid.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A handle whose row is not an invoice item, or has no row at all, does not create a
            // header. It only saves the current items, and only if the auto-save list already
            // holds some.
            if (!(gridView1.GetRow(e.FocusedRowHandle) is InvoiceQItemGrid_DapperDATA))
            {
                if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
                {
                    Update_InvoiceItemAutoSave();
                }
                return;
            }
            // An empty auto-save item list means no draft header exists yet. A header is built
            // from the form's date, description and invoice type with customer 0 and the current
            // user, then inserted. Its id goes into InvoiceAutoSaveId before the items are saved.
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count == 0)
            {
                my_InvoiceAutoSaveDapperDATA.CustomerId = 0;
                my_InvoiceAutoSaveDapperDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                // The date box holds a Shamsi date, which is converted to a Gregorian DateTime
                // before it is stored.
                my_InvoiceAutoSaveDapperDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
                my_InvoiceAutoSaveDapperDATA.TimeUser = m_CommonDA.CurrentTimeLong();
                my_InvoiceAutoSaveDapperDATA.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue);
                my_InvoiceAutoSaveDapperDATA.InvoiceType = myInvoiceType;
                my_InvoiceAutoSaveDapperDATA.InvoiceNumber = m_InvoiceAutoSaveDA.MaxInvoiceNumber(my_InvoiceAutoSaveDapperDATA.InvoiceType);
                InvoiceAutoSaveId = m_InvoiceAutoSaveDA.InsertByDapper(my_InvoiceAutoSaveDapperDATA);
                Update_InvoiceItemAutoSave();
            }
            else
            {
                Update_InvoiceItemAutoSave();
            }

        }
        /// <summary>
        /// Does nothing until the first item has created the auto-save header (InvoiceAutoSaveId
        /// &gt; 0). After that, each date change updates the saved date and stamps the current
        /// time.
        /// </summary>
        private void dateEdit_InvoiceDate_EditValueChanged(object sender, EventArgs e)
        {
            if (InvoiceAutoSaveId > 0)
            {
                DateTime theDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
                string currentTime = m_CommonDA.CurrentTimeLong();
                m_InvoiceAutoSaveDA.UpdateInvoiceDate(InvoiceAutoSaveId, theDate, currentTime);

            }
        }
        /// <summary>
        /// Adds up, in base units, the grid's current quantity of one product from one warehouse,
        /// using the same Few times FewInUOM rule as FewOfExistProductInDatabase so the two totals
        /// can be compared.
        /// </summary>
        private decimal FewOfCurrentProductInInvoice(int Anbar_Id, int Product_Id)
        {
            decimal totalProductNumber = 0;
            // Clearing the column filters makes DataRowCount and the row handles cover every data
            // row, not just the visible ones. The user's grid filter is removed as a side effect.
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                int currentProductId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                if (Convert.ToInt32(gridView1.GetRowCellValue(i, "AnbarId")) == Anbar_Id && currentProductId == Product_Id)
                {
                    // An empty Few or FewInUOM cell converts to 0, so that row adds nothing.
                    totalProductNumber = totalProductNumber + Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few")) * Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));
                }
            }
            return totalProductNumber;
        }

    }
}
