/*
 * Loads the invoice form's settings into fields and wires the item grid's editors to them, and
 * handles the toolbar and row popup-menu actions on the focused item row. Settings come from three
 * stores: m_MyPcDefaultDA keyed by this machine's host name, m_SoftwareSettingDA for program-wide
 * values, and m_SetupNetDA keyed by the current user's id. Several program-wide options are forced
 * off, and saved back as off, whenever SplashForm._Kit lacks the matching token. The row-reorder
 * actions refuse to run while the grid is sorted or grouped. They then clear filters, rebuild the
 * data source list, and write it back to my_InvoiceDATA.TheInvoiceFItemGridByDapper, so the
 * invoice data and the grid keep the same row order.
 */
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.PreviewReportResult;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Linq;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        #region GetMySetting
        /// <summary>
        /// Reads every setting at once and sets the Price, ProductCode and ProductFanniCode column
        /// editors, so those three columns must already exist in gridView1 when this runs. Later
        /// code reads the fields it fills rather than the stores.
        /// </summary>
        private void GetMySetting()
        {
            #region تنظیمات منحصر پی سی

            // The per-PC key is the host name trimmed and lowercased, so the same machine always
            // maps to one key whatever the case or padding of its name.
            AutoPrintForosh = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoPrintForosh");
            FewForoshPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewForoshPrint");
            AutoInvoiceFHavalehPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceFHavalehPrint");
            InvoiceFHavalehFewPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceFHavalehFewPrint");
            NoCheckingTarazoeiOfFewBox = m_SoftwareSettingDA.GetBoolByName("NoCheckingTarazoeiOfFewBox");
            ForoshDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
            ForoshHasDefaultAnbar = m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar");
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");

            ChangeSalePriceByChangingCustomer = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ChangeSalePriceByChangingCustomer");
            NoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
            DeactiveSatriTakhfif = m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif");

            UseDibaService = m_SoftwareSettingDA.GetBoolByName("UseDibaService");
            ActiveRepeatEndBarcodeOfDibaService = m_SoftwareSettingDA.GetBoolByName("ActiveRepeatEndBarcodeOfDibaService");
            RadinScaleMotefareghePriceZarbdar10 = m_SoftwareSettingDA.GetBoolByName("RadinScaleMotefareghePriceZarbdar10");
            MoreVaseteh = m_SoftwareSettingDA.GetBoolByName("MoreVaseteh");

            GotoLastRowInSpeedInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice");

            NoRepeatProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoRepeatProduct");
            // Forces NoRepeatProduct on, overriding the per-PC value, when "InvoiceTahvil" is
            // found in the kit string at a position after its first character (IndexOf > 0).
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                NoRepeatProduct = true;
            }

            LastPriceForForosh = m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh");
            LastPriceForForosh = false;//حذف قیمت آخرین فروش
            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");

            UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
            // Without "diji" in the kit string, the option is switched off both in memory and in
            // the store, so it stays off until it is saved again.
            if (SplashForm._Kit.IndexOf("diji") < 0)
            {
                UseTajmiOfDIGI = false;
                m_SoftwareSettingDA.UpdateBool("UseTajmiOfDIGI", false);
            }

            // Same pattern for "radin": a missing token turns the option off here and persists
            // false.
            UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");
            if (SplashForm._Kit.IndexOf("radin") < 0)
            {
                UseTajmiOfRadin = false;
                m_SoftwareSettingDA.UpdateBool("UseTajmiOfRadin", false);
            }

            UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
            DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
            // Without "dibal" in the kit, both the flag code and the option are reset. The code is
            // stored as an empty string and the option as false.
            if (SplashForm._Kit.IndexOf("dibal") < 0)
            {
                DIBALJamFlagCode = "";
                m_SoftwareSettingDA.UpdateString("DIBALJamFlagCode", "");
                UseTajmiOfDIBAL = false;
                m_SoftwareSettingDA.UpdateBool("UseTajmiOfDIBAL", false);
            }

            UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
            LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");
            // Same reset for the "SadrLSG" token, clearing LSGJamFlagCode and UseTajmiOfLSG
            // together in memory and in the store.
            if (SplashForm._Kit.IndexOf("SadrLSG") < 0)
            {
                LSGJamFlagCode = "";
                m_SoftwareSettingDA.UpdateString("LSGJamFlagCode", "");
                UseTajmiOfLSG = false;
                m_SoftwareSettingDA.UpdateBool("UseTajmiOfLSG", false);
            }

            GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
            // Only the flag code is tied to "Ghabz". It is blanked in memory and in the store when
            // the token is missing.
            if (SplashForm._Kit.IndexOf("Ghabz") < 0)
            {
                GhabzJamFlagCode = "";
                m_SoftwareSettingDA.UpdateString("GhabzJamFlagCode", "");
            }

            // Stock warning suppression, negative sale, summing repeated items in their own row,
            // and FewOneAtInvoice are read per machine, not per user.
            DontShowMinValueWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMinValueWarninig");
            DontShowMaxValueWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowMaxValueWarninig");
            DontShowReorderPointWarninig = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowReorderPointWarninig");
            DontShowForooshKamtarAzKharidWarninig = m_SoftwareSettingDA.GetBoolByName("DontShowForooshKamtarAzKharidWarninig");
            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
            #endregion

            #region تنظیمات منحصر کاربران
            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");
            // These three options are per user, looked up by HomePageForm.CurrentUser_Data.UserId.
            _OtherSalePrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "OtherSalePrice");
            AlarmForOtherPrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "AlarmForOtherPrice");
            BeepForOtherPrice = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "BeepForOtherPrice");

            // A user allowed other sale prices gets the lookup editor on Price, so a price can be
            // picked from a list. Otherwise the plain text editor is used.
            if (_OtherSalePrice)
                gridView1.Columns["Price"].ColumnEdit = repositoryItemLookUpEdit_Price;
            else
                gridView1.Columns["Price"].ColumnEdit = repositoryItemTextEdit_Price;

            // Applies only to users with neither EditPriceInFK nor SuperVisor: for them Price is
            // editable only when _OtherSalePrice is on. For example, a plain user with
            // _OtherSalePrice false gets a read-only Price column. Users holding either right keep
            // whatever AllowEdit the column already has.
            if (!(HomePageForm.CurrentUser_Data.EditPriceInFK || HomePageForm.CurrentUser_Data.SuperVisor))
            {
                if (!_OtherSalePrice)
                    gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                else
                    gridView1.Columns["Price"].OptionsColumn.AllowEdit = true;
            }

            // Unless product search is turned off for this PC, both code columns share the popup
            // search editor. With search off, each column gets its own plain text editor.
            if (!DontShowSearchProduct)
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            }
            else
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;
            }


            // A stored 0 is treated as unset and replaced by a default. For example, a stored 0
            // gives ScaleOfflineWeightStartIndex = 7, while a stored 4 stays 4. The same rule
            // gives defaults of 5, 2, 5 and 3 for the four values below.
            ScaleOfflineWeightStartIndex = m_SoftwareSettingDA.GetIdByName("ScaleOfflineWeightStartIndex");
            if (ScaleOfflineWeightStartIndex == 0)
                ScaleOfflineWeightStartIndex = 7;
            ScaleOfflineWeightLength = m_SoftwareSettingDA.GetIdByName("ScaleOfflineWeightLength");
            if (ScaleOfflineWeightLength == 0)
                ScaleOfflineWeightLength = 5;
            ScaleOfflineProductCodeStartIndex = m_SoftwareSettingDA.GetIdByName("ScaleOfflineProductCodeStartIndex");
            if (ScaleOfflineProductCodeStartIndex == 0)
                ScaleOfflineProductCodeStartIndex = 2;
            ScaleOfflineProductCodeLength = m_SoftwareSettingDA.GetIdByName("ScaleOfflineProductCodeLength");
            if (ScaleOfflineProductCodeLength == 0)
                ScaleOfflineProductCodeLength = 5;
            ScaleGeramLength = m_SoftwareSettingDA.GetIdByName("ScaleGeramLength");
            if (ScaleGeramLength == 0)
                ScaleGeramLength = 3;
            #endregion
        }
        #endregion

        #region Events
        /// <summary>
        /// Recalculates the stored average purchase price of the focused row's product after a
        /// Yes/No confirmation. The product is reloaded from the database, so a product deleted by
        /// another user is reported instead of being changed.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            // Acts only on a real data row; an invalid handle or the auto-filter row has no item
            // to read.
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                var anbarIdObj = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["AnbarId"]);
                var productIdObj = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["ProductId"]);
                if (anbarIdObj != null && productIdObj != null)
                {
                    int anbarId = Convert.ToInt32(anbarIdObj);
                    int productId = Convert.ToInt32(productIdObj);

                    ProductData productData = m_ProductDA.GetByIdByDapper(productId);
                    if (productData != null)
                    {
                        // The prompt shows the product name and its current AvePurchasePrice
                        // formatted by FixedMyNumber. ChangeAveForOneProduct runs only when the
                        // user answers Yes.
                        if (XtraMessageBox.Show("کاربر گرامی : \n\n " + "آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟" + "\n" + "کالای انتخابی شما = " + productData.ProductName + " " + "\n " + " قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(productData.AvePurchasePrice.ToString()), " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            ChangeAveForOneProduct(productData);
                            XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
                        }
                    }
                    else
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }
        /// <summary>
        /// Opens the kardex report for the focused row's product in its row's warehouse. Users with
        /// neither ShowProductKardex nor SuperVisor get nothing, without any message.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.ShowProductKardex && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                var anbarIdObj = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["AnbarId"]);
                var productIdObj = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["ProductId"]);
                // Convert.ToString turns both null and DBNull into an empty string, so either one
                // counts as a missing id here.
                if (Convert.ToString(anbarIdObj) != "" && Convert.ToString(productIdObj) != "")
                {
                    int anbarId = Convert.ToInt32(anbarIdObj);
                    int productId = Convert.ToInt32(productIdObj);

                    // The product-warehouse record is fetched by both ids; a null result is shown
                    // as deleted by another user.
                    Product_AnbarDATA productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
                    if (productAnbarData != null)
                    {
                        ProductKardex_PreviewReport frm1 = new ProductKardex_PreviewReport(productAnbarData, false);
                        frm1.ShowDialog();
                    }
                    else
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }

        }
        private void barButtonItem_Calculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myCalc();
        }

        /// <summary>
        /// When MoreVaseteh is off, each click flips the Vaseteh check box and moves focus to it.
        /// When it is on, the box is disabled and unchecked.
        /// </summary>
        private void barButtonItem_SelectVaseteh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!MoreVaseteh)
            {
                checkEdit_Vaseteh.Enabled = true;
                checkEdit_Vaseteh.Checked = !checkEdit_Vaseteh.Checked;
                checkEdit_Vaseteh.Select();
            }
            else
            {
                checkEdit_Vaseteh.Enabled = false;
                checkEdit_Vaseteh.Checked = false;
            }
        }

        /// <summary>
        /// Opens the history form for the selected customer, reloading the customer by id; with no
        /// customer selected, nothing happens.
        /// </summary>
        private void barButtonItem_Sabegheh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                int customerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                CustomerSabeghehForm customerSabeghehForm = new CustomerSabeghehForm(m_CustomerDA.GetByIdByDapper(customerId));
                customerSabeghehForm.ShowDialog();
            }
        }

        /// <summary>
        /// Lets through only characters Char.IsNumber accepts, which include non-Latin digits, plus
        /// backspace (code 8). Any other key is swallowed by setting Handled.
        /// </summary>
        private void textEdit_InvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
        /// <summary>
        /// Shows the price history of the focused row's product across invoices of type F or R. It
        /// builds a WHERE clause from the product id and passes it, with a title and the product
        /// name, to LastProductPrice_PreviewResultForm.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                // The row object is cast with as; the data-row check above is what keeps a row
                // available here.
                InvoiceFItemGrid_DapperDATA data = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceFItemGrid_DapperDATA;
                string productName = m_ProductDA.GetProductNameById(data.ProductId);
                string filterString = " Where (dbo.InvoiceItem.ProductId = " + data.ProductId + ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                LastProductPrice_PreviewResultForm frm = new LastProductPrice_PreviewResultForm("فروش", productName, filterString);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same lookup as the one above, but the filter keeps only invoices of type K.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                InvoiceFItemGrid_DapperDATA data = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceFItemGrid_DapperDATA;
                string productName = m_ProductDA.GetProductNameById(data.ProductId);
                string filterString = " Where (dbo.InvoiceItem.ProductId = " + data.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')"; ;
                LastProductPrice_PreviewResultForm frm = new LastProductPrice_PreviewResultForm("خرید", productName, filterString);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Customer-specific version of the F/R price history. The filter adds the selected
        /// customer's id, and the action returns at once when no customer is chosen.
        /// </summary>
        private void barButtonItem_EstelamPriceFCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
                return;

            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                InvoiceFItemGrid_DapperDATA data = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceFItemGrid_DapperDATA;
                string productName = m_ProductDA.GetProductNameById(data.ProductId);
                string filterString = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND (dbo.InvoiceItem.ProductId = " + data.ProductId + ") AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')"; ;
                LastProductPrice_PreviewResultForm frm = new LastProductPrice_PreviewResultForm("فروش", productName, filterString);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Customer-specific version of the K price history, built the same way with the selected
        /// customer's id added to the filter.
        /// </summary>
        private void barButtonItem_EstelamPriceKCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
                return;

            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                InvoiceFItemGrid_DapperDATA data = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceFItemGrid_DapperDATA;
                string productName = m_ProductDA.GetProductNameById(data.ProductId);
                string filterString = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND (dbo.InvoiceItem.ProductId = " + data.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";
                LastProductPrice_PreviewResultForm frm = new LastProductPrice_PreviewResultForm("خرید", productName, filterString);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Lets the user reorder items in SelectProductFromListForm, which receives the invoice
        /// data and a snapshot of the grid list.
        /// </summary>
        private void barButtonItem_SelectFromListMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var view = gridView1;
            view.GridControl.Focus();

            // If the user agrees, sorting is cleared and the handler ends, so the action must be
            // started again. Grouping is handled the same way below.
            if (view.SortedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                view.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (view.GroupedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                view.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            // Reached when the user declined to clear sorting or grouping; reordering is not
            // possible then.
            if (view.SortedColumns.Count > 0)
                return;
            if (view.GroupedColumns.Count > 0)
                return;
            // Clearing column filters and the find panel makes the view hold every item before the
            // data source is copied.
            view.ClearColumnsFilter();
            view.ApplyFindFilter(String.Empty);
            view.FindFilterText = String.Empty;
            view.RefreshData();
            // The current data source is copied into a list and stored on my_InvoiceDATA before
            // the dialog opens, so the dialog starts from the grid's present rows.
            my_InvoiceDATA.TheInvoiceFItemGridByDapper = (view.GridControl.DataSource as IEnumerable<InvoiceFItemGrid_DapperDATA>).ToList();
            SelectProductFromListForm selectProductFromListForm = new SelectProductFromListForm(my_InvoiceDATA, my_InvoiceDATA.TheInvoiceFItemGridByDapper);
            // Only on OK does the dialog's list replace both the invoice data and the grid source.
            // The grid is re-initialised and focus restored by SelectActiveRowAndColumn; any other
            // result leaves the grid as it was.
            if (selectProductFromListForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                my_InvoiceDATA.TheInvoiceFItemGridByDapper = selectProductFromListForm.invoiceFItemGridList;

                gridControl1.DataSource = selectProductFromListForm.invoiceFItemGridList.ToArray();
                gridControl1.ForceInitialize();

                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// A right-click inside a row, but not on its indicator, first focuses that row and then
        /// shows popupMenu1 at the click point in screen coordinates. Menu actions that read
        /// FocusedRowHandle therefore act on the row that was clicked.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow && e.HitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }
        /// <summary>
        /// Moves the focused item to the top of the list, under the same sorting, grouping and
        /// filter rules as the reorder action above.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var view = gridView1;
            view.GridControl.Focus();

            if (view.SortedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                view.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (view.GroupedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                view.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (view.SortedColumns.Count > 0)
                return;
            if (view.GroupedColumns.Count > 0)
                return;
            view.ClearColumnsFilter();
            view.ApplyFindFilter(String.Empty);
            view.FindFilterText = String.Empty;
            // An index of 0 means the row is already first, and a negative index means no data row
            // is focused, so both cases leave the list unchanged.
            int index = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            if (index <= 0)
                return;
            List<InvoiceFItemGrid_DapperDATA> lst = (view.GridControl.DataSource as IEnumerable<InvoiceFItemGrid_DapperDATA>).ToList();
            // With sorting, grouping and filters cleared, row handles match list positions, so the
            // data source index can be used as a handle here.
            var item = view.GetRow(index) as InvoiceFItemGrid_DapperDATA;
            // The item is taken out and reinserted at the front. For example, [A, B, C] with C
            // focused (index 2) becomes [C, A, B].
            lst.RemoveAt(index);
            lst.Insert(0, item);
            // The reordered list goes to both the invoice data and the grid, then row 0, now the
            // moved item, is focused and selected.
            my_InvoiceDATA.TheInvoiceFItemGridByDapper = lst;
            view.GridControl.DataSource = lst;
            view.GridControl.ForceInitialize();
            view.FocusedRowHandle = 0;
            view.SelectRow(view.FocusedRowHandle);
        }
        #endregion
    }
}
