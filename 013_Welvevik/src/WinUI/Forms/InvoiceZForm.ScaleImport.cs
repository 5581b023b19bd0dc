/*
 * Turns sales records read from several kinds of weighing scale into invoice grid lines. Each
 * record's item is looked up by scale memory number or product code, then by warehouse and product
 * id. The import stops with a message at the first item that can't be found. Found items go
 * through insertProductIntoGridview, with an amount and a price picked for that scale, and focus
 * then returns to the grid. The rest of the code handles grid events: choosing a font, writing
 * footer summaries, auto-saving an invoice draft when the focused row moves, and keeping the
 * draft's date current; two helpers total one item's quantity in a saved invoice or in the grid.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceZForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Each sale's PluNo is read as a scale memory number to find the product, then the
        /// product's stock row by its warehouse and product id. A failed lookup returns at once, so
        /// lines added for earlier sales stay in the grid and SelectActiveRowAndColumn is not
        /// called.
        /// </summary>
        private void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, IList<SADR_DetailDATA> salesList)
        {
            MODEL.DATA.Product_AnbarDATA anbarData = new MODEL.DATA.Product_AnbarDATA();
            MODEL.DATA.ProductData productData = new MODEL.DATA.ProductData();
            for (int index = 0; index < salesList.Count; ++index)
            {
                productData = this.m_ProductDA.GetProductByPLUNO(salesList[index].PluNo);
                if (productData == null)
                {
                    int num1 = (int)XtraMessageBox.Show((IWin32Window)this, "شماره حافظه " + salesList[index].PluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                // A product can exist without a stock row for its warehouse, so this second lookup
                // has its own check before anything is inserted.
                anbarData = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                if (anbarData == null)
                {
                    int num2 = (int)XtraMessageBox.Show((IWin32Window)this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A kilogram product takes the scale's weight, any other its count. The line takes
                // the form's own price, or the scale's price when SetPriceFromLSGScale is set.
                insertProductIntoGridview(anbarData, anbarData.TheProduct.UOMId, 1, anbarData.TheProduct.ProductCode, true, true,
                                            anbarData.TheProduct.WeightUnit == 0 ? salesList[index].Weight : salesList[index].QTY, false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"), salesList[index].Uprice, null);
            }
            // Reached only when every sale was found and inserted.
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Imports a Dibal scale's records by product code rather than memory number, and turns
        /// gram amounts into kilograms for weighed items.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieption(
          int gridView1FocusedRowHandle,
          IList<DibalScaleSalesDATA> myList)
        {
            MODEL.DATA.Product_AnbarDATA anbarData = new MODEL.DATA.Product_AnbarDATA();
            MODEL.DATA.ProductData productData = new MODEL.DATA.ProductData();
            MODEL.DATA.Pro_UOMDATA pro_UomData = new MODEL.DATA.Pro_UOMDATA();
            for (int index = 0; index < myList.Count; ++index)
            {
                // Records of type 'T' and records with item code 0 are skipped without a message,
                // and the loop goes on to the next record.
                if (myList[index].Type != 'T' && myList[index].ItemCode != 0)
                {
                    string str1 = myList[index].ItemCode.ToString();
                    if (str1.Length == 0)
                    {
                        int num1 = (int)XtraMessageBox.Show((IWin32Window)this, "کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        return;
                    }
                    // Codes shorter than five characters are padded on the left with zeros to
                    // five, so 42 becomes "00042" and 7 becomes "00007"; codes of five or more
                    // characters are used as they are.
                    int length = str1.Length;
                    switch (length)
                    {
                        case 1:
                            str1 = "0000" + str1;
                            break;
                        case 2:
                            str1 = "000" + str1;
                            break;
                        case 3:
                            str1 = "00" + str1;
                            break;
                        case 4:
                            str1 = "0" + str1;
                            break;
                    }
                    // The code is tried in three tables in turn: the product's own code, then the
                    // alternative product codes, then the unit-of-measure codes. The first match
                    // decides which stock row is used.
                    productData = this.m_ProductDA.GetSimpleByCode(str1);
                    if (productData == null)
                    {
                        MODEL.DATA.ProductCodeDATA byCode = this.m_ProductCodeDA.GetByCode(str1);
                        if (byCode == null || byCode.ProductId == 0)
                        {
                            pro_UomData = this.m_Pro_UOMDA.GetByCode(str1);
                            // Only when all three lookups fail is the item reported as not found.
                            if (pro_UomData == null || pro_UomData.Pro_UOMId == 0)
                            {
                                int num2 = (int)XtraMessageBox.Show((IWin32Window)this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            // A unit-of-measure match carries only the product id, so the
                            // product's warehouse is fetched first and then used to find the stock
                            // row.
                            int anbarIdByProductId = this.m_ProductDA.GetAnbarIdByProductId(pro_UomData.ProductId);
                            anbarData = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarIdByProductId, pro_UomData.ProductId);
                        }
                        else
                        {
                            anbarData = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(byCode.AnbarId, byCode.ProductId);
                            // A stock row found through an alternative code gets that scanned code
                            // as its product code, and this code is the one passed to
                            // insertProductIntoGridview.
                            if (anbarData != null)
                                anbarData.TheProduct.ProductCode = str1;
                        }
                    }
                    else
                    {
                        anbarData = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                    }
                    // Covers a product or unit match whose stock row is missing, which the
                    // branches above leave as null.
                    if (anbarData == null)
                    {
                        int num3 = (int)XtraMessageBox.Show((IWin32Window)this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // ItemType 0 gives an amount in grams (1250 gives 1.25), any other a count. The
                    // line takes the form's own price, or the scale's price when SetPriceFromDibalScale is set.
                    insertProductIntoGridview(anbarData, anbarData.TheProduct.UOMId, 1, anbarData.TheProduct.ProductCode, true, true,
                                                myList[index].ItemType == 0 ? Convert.ToDecimal(myList[index].Amount) / 1000 : Convert.ToDecimal(myList[index].Amount), false, 0,
                                                m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"), myList[index].UnitPrice, null);
                }
            }
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Walks a Radin receipt's details and looks up each Product_id as a scale memory number,
        /// then its stock row. It stops with a message at the first item not found; it adds no grid
        /// lines and does not call SelectActiveRowAndColumn.
        /// </summary>
        private void InsertProductsInGridXFromRadinRecieption(
          int gridView1FocusedRowHandle,
          ReceiptHeaderDATA mylist)
        {
            MODEL.DATA.Product_AnbarDATA anbarData = new MODEL.DATA.Product_AnbarDATA();
            MODEL.DATA.ProductData productData = new MODEL.DATA.ProductData();
            for (int index = 0; index < mylist.TheReceiptDetail.Count; ++index)
            {
                int product_id = mylist.TheReceiptDetail[index].Product_id;
                productData = this.m_ProductDA.GetProductByPLUNO(product_id);
                if (productData == null)
                {
                    int num1 = (int)XtraMessageBox.Show((IWin32Window)this, "شماره حافظه " + product_id.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                anbarData = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                if (anbarData == null)
                {
                    int num2 = (int)XtraMessageBox.Show((IWin32Window)this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
        }
        /// <summary>
        /// Imports a DIGI MizanNet total by each detail's PluNo, with the same two lookups and the
        /// same early return as the LSG import.
        /// </summary>
        private void InsertProductsInGridXFromDIGIMizanNetRecieption(int gridView1FocusedRowHandle, MizanNetTotalDATA mylist)
        {
            Welvevik.MODEL.DATA.Product_AnbarDATA anbarData = new MODEL.DATA.Product_AnbarDATA();
            Welvevik.MODEL.DATA.ProductData productData = new MODEL.DATA.ProductData();
            for (int index = 0; index < mylist.TheMizanNetDetail.Count; ++index)
            {
                int pluNo = mylist.TheMizanNetDetail[index].PluNo;
                productData = this.m_ProductDA.GetProductByPLUNO(pluNo);
                if (productData == null)
                {
                    int num1 = (int)XtraMessageBox.Show((IWin32Window)this, "شماره حافظه " + pluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                anbarData = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData.AnbarId, productData.ProductId);
                if (anbarData == null)
                {
                    int num2 = (int)XtraMessageBox.Show((IWin32Window)this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A positive weight is in grams (500 gives 0.5), otherwise the count is taken. The
                // line takes the form's own price, or the scale's price when SetPriceFromDigiScale is set.
                insertProductIntoGridview(anbarData, anbarData.TheProduct.UOMId, 1, anbarData.TheProduct.ProductCode, true, true,
                                            mylist.TheMizanNetDetail[index].Weight > 0 ? mylist.TheMizanNetDetail[index].Weight / 1000 : Convert.ToDecimal(mylist.TheMizanNetDetail[index].QTY), false, 0,
                                            m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"), mylist.TheMizanNetDetail[index].Uprice, null);
            }
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Adds up, in base units, how much of one product from one warehouse the saved invoice
        /// already holds. Each matching item counts Few times FewInUOM, so 2 packs of 12 plus 5
        /// singles give 29. The result is 0 when the invoice has no such item.
        /// </summary>
        private Decimal FewOfExistProductInDatabase(int Invoice_Id, int Anbar_Id, int Product_Id)
        {
            Decimal num = 0M;
            IList<Welvevik.MODEL.DATA.InvoiceItemData> dataList = this.m_InvoiceItemDA.FillInvoiceList(Invoice_Id);
            for (int index = 0; index < dataList.Count; ++index)
            {
                if (dataList[index].AnbarId == Anbar_Id && dataList[index].ProductId == Product_Id)
                    num += dataList[index].Few * dataList[index].FewInUOM;
            }
            return num;
        }
        /// <summary>
        /// The dialog always opens at Tahoma 8.25, whatever font the grid has now. Cancelling
        /// leaves every font unchanged.
        /// </summary>
        private void barButtonItem_Font_ItemClick(
          object sender,
          DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Font font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            this.fontDialog1.Font = font;
            if (this.fontDialog1.ShowDialog() != DialogResult.OK)
                return;
            this.gridView1.Appearance.Row.Font = this.fontDialog1.Font;
            this.gridView1.Appearance.FocusedCell.Font = this.fontDialog1.Font;
            this.gridView1.Appearance.SelectedRow.Font = this.fontDialog1.Font;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = this.fontDialog1.Font;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = this.fontDialog1.Font;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = this.fontDialog1.Font;
            // Only the product popup grid's layout is saved to its XML file; the main grid's new
            // fonts are not saved by this handler.
            this.gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(this.SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
        }

        /// <summary>
        /// In new mode the whole product list is reloaded; in edit mode the current invoice id is
        /// passed, so the list is built for that invoice.
        /// </summary>
        private void RefreshProducts()
        {
            if (this.NewMode)
                this.RefreshNewModeProductListInRepositoryProductId();
            else
                this.RefreshEditModeProductListInRepositoryProductId(this.my_InvoiceDATA.InvoiceId);
        }

        private void barButtonItem_RefreshProducts_ItemClick(
          object sender,
          DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RefreshProducts();
        }

        /// <summary>
        /// Footer text is the summary type's Persian label followed by the value, for example "جمع
        /// = 1250". Summary types outside the five cases get no label. Decimal columns are
        /// formatted through FixedMyNumber, and values in other columns are shown as their ToString
        /// text.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(
          object sender,
          DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            string str = string.Empty;
            switch (e.Info.SummaryItem.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Min:
                    str = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    str = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    str = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Average:
                    str = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    str = "جمع = ";
                    break;
            }
            // A null value becomes an empty string so that ToString below can't throw, and the
            // footer then shows only the label.
            if (e.Info.Value == null)
                e.Info.Value = (object)string.Empty;
            string empty2 = e.Info.Value.ToString();
            string empty3 = empty2;
            if (e.Column.ColumnType == typeof(Decimal))
                empty3 = this.m_CommonDA.FixedMyNumber(empty2);
            e.Info.DisplayText = string.Format("{0} {1}", (object)str, (object)empty3);
        }

        /// <summary>
        /// Keeps an auto-saved draft in step with the grid. Moving to a row that isn't an invoice
        /// item saves items only if the draft already holds some. Moving to an item row while the
        /// draft is empty first inserts a draft header and only then saves the items.
        /// </summary>
        private void gridView1_FocusedRowChanged(
          object sender,
          DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (!(this.gridView1.GetRow(e.FocusedRowHandle) is InvoiceZItemGrid_DapperDATA))
            {
                if (this.my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count <= 0)
                    return;
                this.Update_InvoiceItemAutoSave();
            }
            else if (this.my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count == 0)
            {
                // The header takes the current user, the date box converted from Shamsi to
                // Gregorian, the current time, the description, the invoice type and the next
                // number for that type; no customer is set yet.
                this.my_InvoiceAutoSaveDapperDATA.CustomerId = 0;
                this.my_InvoiceAutoSaveDapperDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                this.my_InvoiceAutoSaveDapperDATA.InvoiceDate = this.m_CommonDA.ShamsiToMiladi(((Control)this.dateEdit_InvoiceDate).Text);
                this.my_InvoiceAutoSaveDapperDATA.TimeUser = this.m_CommonDA.CurrentTimeLong();
                this.my_InvoiceAutoSaveDapperDATA.Description = Convert.ToString(((BaseEdit)this.buttonEdit_InvoiceDescription).EditValue);
                this.my_InvoiceAutoSaveDapperDATA.InvoiceType = this.myInvoiceType;
                this.my_InvoiceAutoSaveDapperDATA.InvoiceNumber = this.m_InvoiceAutoSaveDA.MaxInvoiceNumber(this.my_InvoiceAutoSaveDapperDATA.InvoiceType);
                // InvoiceAutoSaveId is set here, before Update_InvoiceItemAutoSave runs, and the
                // date handler below writes only when this id is above zero.
                this.InvoiceAutoSaveId = this.m_InvoiceAutoSaveDA.InsertByDapper(this.my_InvoiceAutoSaveDapperDATA);
                this.Update_InvoiceItemAutoSave();
            }
            else
                this.Update_InvoiceItemAutoSave();
        }

        /// <summary>
        /// Until a draft exists, a changed date is not written anywhere; it is read again when the
        /// draft header is created.
        /// </summary>
        private void dateEdit_InvoiceDate_EditValueChanged(object sender, EventArgs e)
        {
            if (this.InvoiceAutoSaveId <= 0L)
                return;
            this.m_InvoiceAutoSaveDA.UpdateInvoiceDate(this.InvoiceAutoSaveId, this.m_CommonDA.ShamsiToMiladi(((Control)this.dateEdit_InvoiceDate).Text), this.m_CommonDA.CurrentTimeLong());
        }

        /// <summary>
        /// Adds up, in base units, the rows in the grid for one warehouse and product, each as Few
        /// times FewInUOM, for example 3 times 6 gives 18. The column filter is cleared first so
        /// that DataRowCount and the row indexes cover every data row and not just those a filter
        /// leaves visible, which also removes any filter the user had set.
        /// </summary>
        private Decimal FewOfCurrentProductInInvoice(int Anbar_Id, int Product_Id)
        {
            Decimal num = 0M;
            this.gridView1.ClearColumnsFilter();
            for (int index = 0; index < this.gridView1.DataRowCount; ++index)
            {
                int int32 = Convert.ToInt32(this.gridView1.GetRowCellValue(index, "ProductId"));
                if (Convert.ToInt32(this.gridView1.GetRowCellValue(index, "AnbarId")) == Anbar_Id && int32 == Product_Id)
                    num += Convert.ToDecimal(this.gridView1.GetRowCellValue(index, "Few")) * Convert.ToDecimal(this.gridView1.GetRowCellValue(index, "FewInUOM"));
            }
            return num;
        }
    }
}
