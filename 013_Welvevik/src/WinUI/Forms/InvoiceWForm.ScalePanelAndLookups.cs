/*
 * Toolbar actions, the floating scale panel's buttons and the grid's editor events for the invoice
 * form. The exit, save-layout and second-monitor toggles act on the form as a whole. The scale
 * buttons can put the gauge weight into the focused row, refresh the gauge from the live scale, or
 * print one label for the focused row's product. The unit, Anbar, quantity and product-code
 * editors all work on gridView1's focused row, and price, discount and quantity changes are routed
 * through CallPriceChanged, CallDiscountPercentChanged and CallFewChanged. Product, stock, unit,
 * customer and sell-type data is reloaded through the form's DA fields each time it is needed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Windows.Forms;
using DevExpress.Docs;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors.ButtonPanel;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using ModelCustomerData = Welvevik.MODEL.DATA.CustomerData;
using ModelProductDATA = Welvevik.MODEL.DATA.ProductData;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.UsControl;
using Process = System.Diagnostics.Process;
using SplashForm = Welvevik.WinUI.Forms.SplashForm;
using Point = System.Drawing.Point;
using System.Linq;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {

        private void barButtonItem_Exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing the form is the only action; nothing is saved here.
            Close();
        }

        private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves each layout to its own target: grid view, bar manager, dock manager and the
            // Mali layout control, then the window position and size through CreateToXML.
            gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            barManager1.SaveLayoutToXml(myBarLayout);
            dockManager1.SaveLayoutToXml(myDockLayout);
            layoutControl_Mali.SaveLayoutToXml(myMaliLayoutControl);
            CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            // The product-menu dock visibility is saved only when this machine's settings, keyed
            // by the trimmed lower-case host name, have UseMenuInRestInvoice set.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice"))
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility", dockPanel_ProductMenu.Visibility.ToString());
            XtraMessageBox.Show(this, "ذخیره انجام شد");
        }

        private void barToggleSwitchItem_SecondMonitor_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Switching on rebuilds the second-monitor display and returns early; switching off
            // goes to SecondMonitorForm_Exit.
            if (barToggleSwitchItem_SecondMonitor.Checked)
            {
                RefeshSecondMonitorForm();
                return;
            }
            SecondMonitorForm_Exit();
        }
#pragma warning disable 219
        private void dockPanel_PosScaleDibal_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // Chooses the action by the button's Tag. Convert.ToInt32 turns a null Tag into 0, so
            // a button without a Tag acts like case 0, and tags other than 0, 1 and 2 do nothing.
            var mysw = Convert.ToInt32(e.Button.Properties.Tag);
            switch (mysw)
            {
                case 0://فراخوانی وزن از ترازو برای سطر جاری
                    {
                        int rh = gridView1.FocusedRowHandle;
                        // int.MinValue is the grid's invalid handle; together with the auto-filter
                        // row and the IsDataRow check, this means only a real item row gets a
                        // weight.
                        if (rh == int.MinValue || rh == GridControl.AutoFilterRowHandle) return;
                        if (!gridView1.IsDataRow(rh)) return;
                        var oldrow = gridView1.GetRow(rh) as InvoiceWItemGrid_DapperDATA;
                        if (oldrow == null) return;
                        decimal myweight;
                        // If the gauge text does not parse, TryParse leaves myweight at 0, so the
                        // row's quantity is set to 0. For example, "1.250" parses to 1.250 under a
                        // culture that uses '.' as the decimal separator.
                        decimal.TryParse(PosScaleDibalFloatPanel_USControl.digitalGauge_ScaleValue.Text, out myweight);
                        CallFewChanged(rh, myweight);
                        // Focus is put back on the active row and column after the quantity change
                        // so typing can continue in the grid.
                        SelectActiveRowAndColumn();
                        break;
                    }
                case 1://فراخوانی بدون فاکتور
                    {
                        if (PosScaleDibalFloatPanel_USControl is null) return;
                        // Only the gauge display is refreshed here; no grid row is read or
                        // changed.
                        string getweight = this.GetLiveWeightOfDibalPosScale();
                        PosScaleDibalFloatPanel_USControl.digitalGauge_ScaleValue.Text = getweight;
                        break;
                    }
                case 2://چاپ برچسب
                    {
                        var rh = gridView1.FocusedRowHandle;
                        if (rh == int.MinValue || rh == GridControl.AutoFilterRowHandle) return;
                        if (!gridView1.IsDataRow(rh)) return;
                        var row = gridView1.GetRow(rh) as InvoiceWItemGrid_DapperDATA;
                        if (row == null) return;
                        // The product is read again from the database rather than from the grid
                        // row, so the label shows current prices and names. A null result means
                        // the product is gone, and no label is printed.
                        ModelProductDATA product = this.m_ProductDA.GetByIdByDapper(row.ProductId);
                        if (product == null)
                        {
                            XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        // One copy of the label is printed.
                        int printnum = 1;
                        // The label dataset gets exactly one row in its first table, filled field
                        // by field from the product.
                        var mbdataset = new BarcodePrint_DataSet();
                        DataRow mybarDataRow = mbdataset.Tables[0].NewRow();
                        mybarDataRow["ProductId"] = product.ProductId;
                        mybarDataRow["ProductCode"] = product.ProductCode;
                        mybarDataRow["ProductFanniCode"] = product.ProductFanniCode;
                        mybarDataRow["ProductName"] = product.ProductName;
                        mybarDataRow["AnbarName"] = product.TheAnbar.AnbarName;
                        mybarDataRow["ProductMainGroupName"] = product.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                        mybarDataRow["ProductSubGroupName"] = product.theProductSubGroup.ProductSubGroupName;
                        mybarDataRow["AvePurchasePrice"] = product.AvePurchasePrice;
                        mybarDataRow["PurchasePrice"] = product.PurchasePrice;
                        mybarDataRow["SalePrice"] = product.SalePrice;
                        mybarDataRow["Description"] = product.Description;
                        mybarDataRow["Picture"] = product.Picture;
                        mybarDataRow["Include_MaliatAvarez"] = product.Include_MaliatAvarez;
                        mybarDataRow["Maliat"] = product.Maliat;
                        mybarDataRow["Avarez"] = product.Avarez;
                        string productsize = "";
                        string productcolor = "";
                        // Size and color names are looked up only when SplashForm._Kit contains
                        // "SizeColor" at a position greater than zero; otherwise both label fields
                        // stay empty.
                        if (SplashForm._Kit.IndexOf("SizeColor", StringComparison.Ordinal) > 0)
                        {
                            // An empty code or "$$" skips the database lookup. A code with no
                            // matching record leaves the name empty.
                            if (product.ProductSizeCode != "" && product.ProductSizeCode != "$$")
                            {
                                var productSizeDa = new ProductSizeDA();
                                ProductSizeDATA productSizetheProductSize = productSizeDa.GetByCodeByDapper(product.ProductSizeCode);
                                if (productSizetheProductSize != null)
                                    productsize = productSizetheProductSize.ProductSizeName;
                            }
                            if (product.ProductColorCode != "" && product.ProductColorCode != "$$")
                            {

                                var productColorDa = new ProductColorDA();
                                ProductColorDATA productColorTheProductColor = productColorDa.GetByCodeByDapper(product.ProductColorCode);
                                if (productColorTheProductColor != null)
                                    productcolor = productColorTheProductColor.ProductColorName;
                            }
                            // These overrides run after the lookups, so "$$" always prints "XXL"
                            // and "00" always prints an empty text, whatever a lookup found.
                            if (product.ProductSizeCode == "$$")
                                productsize = "XXL";
                            if (product.ProductColorCode == "$$")
                                productcolor = "XXL";
                            if (product.ProductSizeCode == "00")
                                productsize = "";
                            if (product.ProductColorCode == "00")
                                productcolor = "";
                        }

                        mybarDataRow["ProductSize"] = productsize;
                        mybarDataRow["ProductColor"] = productcolor;

                        mybarDataRow["TaminkonandehBarcode"] = product.TaminkonandehBarcode;
                        mybarDataRow["MasrafkonandehPrice"] = product.MasrafkonandehPrice;
                        mybarDataRow["Model"] = product.Model;
                        mybarDataRow["PercentDiscount"] = product.PercentDiscount;
                        // The stock quantity is read for the product's own AnbarId, not for the
                        // Anbar chosen on the invoice row.
                        decimal exist = m_Product_AnbarDA.GetExistByAnbarIdProductId(product.AnbarId, product.ProductId);
                        mybarDataRow["Exist"] = exist;
                        mybarDataRow["UOMName"] = product.theUOM.UOMName;

                        // A discount applies only when PercentDiscount is above 0; then
                        // ForceDiscountByValue picks the fixed DiscountValue over the percentage.
                        // Example: SalePrice 200000 with 10 percent gives 20000 off, so 180000 is
                        // printed; with ForceDiscountByValue and DiscountValue 5000 the result is
                        // 195000.
                        decimal discount = default(decimal);
                        if (product.PercentDiscount > 0)
                        {
                            discount = product.ForceDiscountByValue ? product.DiscountValue : product.SalePrice * product.PercentDiscount / 100;
                        }
                        mybarDataRow["SalePriceAfterDiscount"] = product.SalePrice - discount;
                        mbdataset.Tables[0].Rows.Add(mybarDataRow);
                        PrintBarcodeLable(mbdataset, printnum);
                        break;
                    }
            }

        }
#pragma warning restore 219
        /// <summary>
        /// The dialog opens only when textEdit_GhabelePardakht holds a positive amount (a null
        /// value counts as 0). It receives _TotalInvoice, and it is disposed when it closes.
        /// </summary>
        private void NahveyeLandevani(decimal _TotalInvoice)
        {
            if (Convert.ToDecimal(this.textEdit_GhabelePardakht.EditValue) > 0)
            {
                using (var dlg = new SpeedInvoice_NahveyeLandevaniForm(_TotalInvoice))
                    dlg.ShowDialog();
            }
        }

        private void SearchByAllProductCodeList()
        {
        }

      

        private void barButtonItem_DelRowComment_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same focused-row guard as the scale actions; only the Description cell of a data
            // row is cleared.
            int rh = gridView1.FocusedRowHandle;
            if (rh == int.MinValue || rh == GridControl.AutoFilterRowHandle) return;
            if (!gridView1.IsDataRow(rh)) return;
            gridView1.SetRowCellValue(rh, "Description", "");
        }

        private void RepositoryItemTextEdit_FewBox_EditValueChanged(object sender, EventArgs e)
        {
            var fewtextbox = sender as TextEdit;
            if (fewtextbox == null) return;
            // Convert.ToString turns a null value into an empty string, so both a cleared box and
            // a null value are replaced with 0.
            if (Convert.ToString(fewtextbox.EditValue) == "")
            {
                fewtextbox.EditValue = 0;
            }
        }

        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null) return;
            // UOMId is written first, so it stays changed even when the method returns early
            // below.
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMId", Convert.ToInt32(lookUpEdit.EditValue));
            object anbarid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["AnbarId"]);
            object productid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]);
            // A row without AnbarId or ProductId, such as one where no product has been entered
            // yet, gets only the unit change.
            if (Convert.ToString(anbarid) == "" || Convert.ToString(productid) == "") return;
            int myanbarid = Convert.ToInt32(anbarid);
            int myproductid = Convert.ToInt32(productid);
            Product_AnbarDATA product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myanbarid, myproductid);

            if (product_AnbarData == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // FewInUOM becomes 1 for the base unit. For another unit it becomes that unit's
            // ConvertionFactor when a matching product-unit record is found, and 1 otherwise.
            // Example: base unit piece, box factor 12, choosing box stores 12.
            int productbaseUOMId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "BaseUOMId"));
            decimal fewInBaseUOM;
            if (productbaseUOMId == Convert.ToInt32(lookUpEdit.EditValue))
            {
                fewInBaseUOM = 1;
            }
            else
            {
                var proUomData = m_ProUOMDA.GetByProductId_UOMId(myproductid, Convert.ToInt32(lookUpEdit.EditValue));
                if (proUomData.UOMId == Convert.ToInt32(lookUpEdit.EditValue))
                    fewInBaseUOM = proUomData.ConvertionFactor;
                else
                    fewInBaseUOM = 1;
            }
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", fewInBaseUOM);
            decimal _salePrice = 0;
            // The customer is reloaded on every unit change. Its SellTypeId decides where the
            // price comes from.
            ModelCustomerData customerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
            // For any sell type other than 1, the price comes from the product's sell-type price
            // table. A missing or zero entry gives price 0 and a warning message.
            if (customerData.SellTypeId != 1)
            {
                var pro_SellPrice = m_Pro_SellTypeDA.GetByProductId_SellTypeId(product_AnbarData.ProductId, customerData.SellTypeId);
                if (pro_SellPrice != null)
                {
                    _salePrice = pro_SellPrice.Price;
                    if (_salePrice == 0)
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                }
                else
                {
                    _salePrice = 0;
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                }
            }
            else if (product_AnbarData.TheProduct.IsSaleWithDiscount && product_AnbarData.TheProduct.SalePriceWithDiscount > 0)
            {
                _salePrice = product_AnbarData.TheProduct.SalePriceWithDiscount;
            }
            else
            {
                if (customerData.PriceByLastKharid)
                    _salePrice = product_AnbarData.TheProduct.PurchasePrice;
                else
                    _salePrice = product_AnbarData.TheProduct.SalePrice;
            }
            // اگر واحد اصلی باشد
            if (productbaseUOMId == Convert.ToInt32(lookUpEdit.EditValue))
            {
                // For the base unit, the product's own code, the chosen price and the product's
                // PercentDiscount are used. Each cell write is paired with its Call...Changed for
                // the same row and value.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", product_AnbarData.TheProduct.ProductCode);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", _salePrice);
                CallPriceChanged(gridView1.FocusedRowHandle, _salePrice);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", product_AnbarData.TheProduct.PercentDiscount);
                CallDiscountPercentChanged(gridView1.FocusedRowHandle, product_AnbarData.TheProduct.PercentDiscount);
                return;
            }
            //اگر واحد خود کالا باشد
            var pro_UomData = m_ProUOMDA.GetByProductId_UOMId(product_AnbarData.TheProduct.ProductId, Convert.ToInt32(lookUpEdit.EditValue));
            // A product-unit record whose UOMId matches means the product has its own code, price
            // and discount for that unit.
            if (pro_UomData.UOMId == Convert.ToInt32(lookUpEdit.EditValue))
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", pro_UomData.ProductCode);
                // For sell types other than 1, the sell-type price is kept, so a zero price can
                // show the warning a second time. For sell type 1, the unit's own SalePrice
                // replaces the price worked out above.
                if (customerData.SellTypeId != 1)
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", _salePrice);
                    CallPriceChanged(gridView1.FocusedRowHandle, _salePrice);
                    if (_salePrice == 0)
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");

                }
                else
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", pro_UomData.SalePrice);
                    CallPriceChanged(gridView1.FocusedRowHandle, pro_UomData.SalePrice);
                }
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", pro_UomData.PercentDiscount);
                CallDiscountPercentChanged(gridView1.FocusedRowHandle, pro_UomData.PercentDiscount);
                return;
            }
            // When no product-unit record matches, price and discount are set to 0, and
            // ProductCode is left as it was.
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", 0);
            CallPriceChanged(gridView1.FocusedRowHandle, 0);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", 0);
            CallDiscountPercentChanged(gridView1.FocusedRowHandle, 0);
        }

        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, CancelEventArgs e)
        {
            var uom = sender as LookUpEdit;
            if (uom == null) return;
            // Columns are rebuilt from the data source each time the list opens. If there are no
            // columns, the hiding and renaming below is skipped.
            uom.Properties.PopulateColumns();
            if (uom.Properties.Columns.Count <= 0) return;
            uom.Properties.Columns["UOMId"].Visible = false;
            // The ShenasehInTAX column is shown only when SplashForm._Kit contains "Moaddian".
            if (SplashForm._Kit.IndexOf("Moaddian") < 0)
            {
                uom.Properties.Columns["ShenasehInTAX"].Visible = false;
            }
            uom.Properties.Columns["UOMName"].Caption = "نام واحد";
        }

        private void repositoryItemLookUpEdit_AnbarName_EditValueChanged(object sender, EventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null) return;
            // Only AnbarId is written. Stock and price are not recalculated when the Anbar
            // changes.
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "AnbarId", Convert.ToInt32(lookUpEdit.EditValue));
        }

        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
        {
            var anbar = sender as LookUpEdit;
            if (anbar == null) return;
            // Same pattern as the unit list: rebuild the columns, then hide the id, address and
            // description columns and rename the name column.
            anbar.Properties.PopulateColumns();
            if (anbar.Properties.Columns.Count <= 0) return;
            anbar.Properties.Columns["AnbarId"].Visible = false;
            anbar.Properties.Columns["AnbarAddress"].Visible = false;
            anbar.Properties.Columns["Description"].Visible = false;
            anbar.Properties.Columns["AnbarName"].Caption = "نام انبار";
        }

        private void RepositoryItemLookUpEdit_AnbarName_Validating(object sender, CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null) return;
            // The check applies only when editing an existing invoice. Rows not yet saved
            // (SpeedInvoiceItemId 0) may still change Anbar, and new invoices are never checked.
            if (NewMode == false)
            {
                var information = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceWItemGrid_DapperDATA;
                if (information == null) return;
                if (information.SpeedInvoiceItemId > 0 && Convert.ToInt32(lookUpEdit.EditValue) != information.AnbarId)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر اصلاح فاکتور ، انبار کالاهای ثبت شده قبلی را نمی توانید تغییر دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1);
                    // Cancelling the validation keeps the editor open on the old row, so the Anbar
                    // change cannot be committed.
                    e.Cancel = true;
                }
            }
        }

        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            var _repositoryItemTextEditContact = sender as TextEdit;
            if (_repositoryItemTextEditContact == null) return;
            // ایا سطر جاری دارای محتوا است یا خیر
            int rh = gridView1.FocusedRowHandle;
            if (rh == int.MinValue || rh == GridControl.AutoFilterRowHandle) return;
            // '+' is taken as a command, not as text: it opens the quantity dialog for the focused
            // row and is never typed into the code box.
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                // A handle that is not a grid item, for example the new-item row, gives no row
                // here, so no dialog opens.
                if (!(gridView1.GetRow(rh) is InvoiceWItemGrid_DapperDATA mos)) return;
                var _form = new ChangeRowFewInvoiceForm();
                if (_form.ShowDialog() == DialogResult.OK)
                {
                    CallFewChanged(rh, _form.myNewFew);
                    var igd = gridView1;
                    igd.GridControl.Focus();
                    // -2147483647 is the grid's new-item row handle. After a quantity change,
                    // focus goes to the empty row, ready for the next product code.
                    igd.FocusedRowHandle = -2147483647;
                    igd.SelectRow(-2147483647);
                }
                // The dialog is disposed whether it returned OK or not.
                _form.Dispose();
                return;
            }
            // The flag is set for every key other than '+', even when the key is later dropped by
            // the prompt below.
            _KeyPressInInvoice = true;
            var o = gridView1.GetFocusedRowCellValue("ProductId");
            if (o != null && Convert.ToString(o) != "")
            {
                // Yes moves focus to the new-item row; No keeps the row and drops the key.
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟"
, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    gridView1.FocusedRowHandle = -2147483647;
                else
                    e.Handled = true;
                // When the row has no ProductId yet, execution falls through to the end and the
                // key reaches the editor unchanged.
                return;
            }
        }
    }
}
