/*
 * Sets up the order form's menu and invoice grid from the current user's permissions,
 * HomePageForm.TAG_CODE, software-wide settings and per-machine defaults, and handles several
 * toolbar commands. GetMySetting copies the settings into form fields that other members read,
 * such as FewOneAtInvoice in SelectActiveRowAndColumn. It runs again after the settings dialog
 * closes, so changes apply to the open form. The grid has two layouts: one for invoices without a
 * formula, where most columns stay editable, and one with a formula, where nearly every column is
 * locked. The average-price command recalculates one product's average purchase price from its
 * opening stock and invoice history, then saves it.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshChapForm : MyNavigatedBasedForm
    {
        #region 2)Method

        /// <summary>
        /// Hides and disables the barcode-list print item when TAG_CODE is one of six fixed codes.
        /// For any other value, including null, the equality checks all fail and the item keeps its
        /// designer state.
        /// </summary>
        private void SetMenuByWelvevikCode()
        {
            String mCode = HomePageForm.TAG_CODE;
            if (mCode == "10" ||
                   mCode == "11" ||
                   mCode == "12" ||
                  mCode == "20" ||
                   mCode == "21" ||
                   mCode == "22")
            {
                barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_PrintBarcodeListi.Enabled = false;
            }
        }

        /// <summary>
        /// Supervisors skip every check and keep the full menu. For other users, each false
        /// permission flag hides its own item. The price-inquiry submenu is hidden only when all
        /// four inquiry flags are false. A user who has only a customer inquiry right still sees
        /// the submenu, even though its F and K items are hidden.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                if (HomePageForm.CurrentUser_Data.SoftwareSetting == false)
                {
                    barButtonItem_SoftwareSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    // The group control's second custom header button is hidden under the same
                    // condition as the settings menu item.
                    groupControl_TolidInvoice.CustomHeaderButtons[1].Properties.Visible = false;
                }
                if (HomePageForm.CurrentUser_Data.EditProduct == false)
                {
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (HomePageForm.CurrentUser_Data.EstelamPriceF == false)
                {
                    barButtonItem_EstelamPriceF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;
                }
                if (HomePageForm.CurrentUser_Data.EstelamPriceK == false)
                {
                    barButtonItem_EstelamPriceK.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }
                if (HomePageForm.CurrentUser_Data.EstelamPriceF == false && HomePageForm.CurrentUser_Data.EstelamPriceK == false &&
                    HomePageForm.CurrentUser_Data.EstelamPriceFCustomer == false && HomePageForm.CurrentUser_Data.EstelamPriceKCustomer == false)
                {
                    barSubItem_EstelamPrice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Builds the layout for invoices without a formula. Columns are looked up by field name,
        /// so a name missing from gridView1 yields a null column and the property access throws.
        /// AllowShowHide false keeps hidden columns out of the column chooser, and AllowFilter
        /// false keeps them out of filtering.
        /// </summary>
        private void SetGridNoFormulInvoiceForm()
        {
            gridView1.Columns["Invoice_TolidItemId"].Visible = false;
            gridView1.Columns["Invoice_TolidItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Invoice_TolidItemId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

            //همه فاکتورها
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice") == true)
            {
                // When renaming is on, an empty or whitespace-only FewInvoiceText falls back to
                // the default caption, so the Few header is never blank.
                String mCaption = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (mCaption.Trim() == "") mCaption = "تعداد";
                gridView1.Columns["Few"].Caption = mCaption;
            }
            // ProductFanniCode stays visible only when _Kit.IndexOf finds "ProductFanniCode".
            // Otherwise it is hidden and locked out of the chooser and the filter, just like the
            // id columns.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            // AllowFocus false makes the cursor skip these cells while tabbing through a row, and
            // AllowEdit false with ReadOnly true blocks typing into them. Columns not listed here,
            // such as Few and Price, stay editable in this layout.
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;
        }

        /// <summary>
        /// Builds the layout for invoices with a formula. It hides TolidFormulaItemId instead of
        /// Invoice_TolidItemId and leaves ProductName visible but locked. Every listed column,
        /// including Few, NewFew, Price and Description, becomes read-only, so the rows can be
        /// viewed but not edited in the grid.
        /// </summary>
        private void SetGridWithFormulInvoiceForm()
        {
            gridView1.Columns["TolidFormulaItemId"].Visible = false;
            gridView1.Columns["TolidFormulaItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TolidFormulaItemId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

            //همه فاکتورها
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice") == true)
            {
                String mCaption = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (mCaption.Trim() == "") mCaption = "تعداد";
                gridView1.Columns["Few"].Caption = mCaption;
            }
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                // When the technical code column is shown, it is still read-only in this layout.
                // In the no-formula layout it stays editable.
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.ReadOnly = true;
            }
            gridView1.Columns["AnbarId"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["AnbarId"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["AnbarId"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["UOMId"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["UOMId"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["UOMId"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["ProductCode"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductCode"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductCode"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["Few"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Few"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Few"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["NewFew"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["NewFew"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["NewFew"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Price"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Price"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["Description"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Description"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Description"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;
        }

        /// <summary>
        /// Focuses the grid on its new-item row and picks the starting cell. The choice depends on
        /// FewOneAtInvoice, which GetMySetting loads, so this should run after the settings are
        /// read. It ends by reopening the in-place editor so the user can type at once.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            gridView1.GridControl.Focus();
            gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
            gridView1.SelectRow(gridView1.FocusedRowHandle);
            if (FewOneAtInvoice == false)
            {
                // The grid's DataSource is read as an IEnumerable of
                // Invoice_TolidItemGrid_DapperDATA, and only its row count is used here.
                List<Invoice_TolidItemGrid_DapperDATA> mylist = (gridView1.GridControl.DataSource as IEnumerable<Invoice_TolidItemGrid_DapperDATA>).ToList();
                if (mylist.Count > 0)
                {
                    if (gridView1.Columns["Few"].Visible == true)
                    {
                        // With rows present and Few visible, focus moves one row back from the
                        // new-item row and onto the Few column. The user then lands on a quantity
                        // cell of an existing row rather than on a blank entry.
                        gridView1.MovePrev();
                        gridView1.FocusedColumn = gridView1.Columns["Few"];
                    }
                    else
                    {
                        // When Few is hidden, focus stays on the new-item row. The VisibleColumns
                        // count check avoids indexing an empty collection when every column is
                        // hidden.
                        gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                        if (gridView1.VisibleColumns.Count > 0)
                        {
                            gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                        }
                    }
                }
                else
                {
                    // With no rows there is nothing to step back to, so entry starts at the first
                    // visible column of the new-item row.
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    if (gridView1.VisibleColumns.Count > 0)
                    {
                        gridView1.FocusedColumn = gridView1.VisibleColumns[0];
                    }
                }
            }
            else if (gridView1.VisibleColumns.Count > 0)
            {
                // When FewOneAtInvoice is true, the quantity cell is never targeted. Each entry
                // starts at the first visible column of the already focused new-item row.
                gridView1.FocusedColumn = gridView1.VisibleColumns[0];
            }
            // Hiding and then showing the editor closes any editor left open on the old cell and
            // opens one on the newly focused cell.
            gridView1.HideEditor();
            gridView1.ShowEditor();
        }

        /// <summary>
        /// Loads settings into form fields from two sources. m_SoftwareSettingDA holds values by
        /// name for the whole program. m_MyPcDefaultDA holds per-machine values keyed by the host
        /// name, trimmed and lowercased, so "PC-01" and "pc-01" read the same row. It also assigns
        /// ColumnEdit, so the grid columns must exist before it runs.
        /// </summary>
        private void GetMySetting()
        {
            //دریافت تنظیمات
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");

            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");

            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
            // The flag codes are stored exactly as read, with no trimming or empty check.
            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
            UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
            UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
            UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
            UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");
            DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
            LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");
            GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");

            // The four per-machine switches below are re-read each time this method runs, so edits
            // from the settings dialog affect later grid behaviour without reopening the form.
            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");

            //این قسمت تعویض نشود
            if (DontShowSearchProduct == false)
            {
                // With product search enabled, both code columns share the same popup container
                // editor. With search turned off, each column gets its own plain text editor.
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            }
            else
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;
            }
        }

        #endregion 2)Method

        #region 3)Event

        /// <summary>
        /// Re-reads the settings after the modal dialog closes so changes apply to this open form.
        /// Any exception from the dialog or the re-read is shown as a message instead of escaping
        /// the handler.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm SPform = new SoftWareSettingForm();
                SPform.ShowDialog();
                GetMySetting();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_PrintBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns early when no row is focused, when the auto-filter row is focused, or for
            // any non-data row such as a group row or the new-item row.
            int gridrowhandle =   gridView1.FocusedRowHandle;
            if (gridrowhandle == GridControl.InvalidRowHandle || gridrowhandle == GridControl.AutoFilterRowHandle || gridView1.IsDataRow(gridrowhandle) == false) return;

             // ProductId is read through the cell's display text and converted, not through the
             // cell value as in the average-price handler.
             Int32 _ProductId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));
            // The product is reloaded by id before printing. A null result is reported as the
            // product having been deleted by another user, and no label form opens.
            ProductData _mypro = m_ProductDA.GetByIdByDapper(_ProductId);
            if (_mypro == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            BarcodeLablePrintForm BarcodeForm = new BarcodeLablePrintForm(_mypro);
            BarcodeForm.ShowDialog();
        }

        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangeSpecification();
        }

        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only users with the OtherAnbar right or supervisors may continue. For anyone else
            // the click does nothing and shows no message.
            if (HomePageForm.CurrentUser_Data.OtherAnbar == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            object anbarid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object productid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            // Convert.ToString turns null and DBNull into an empty string, so a row missing either
            // id skips the lookup silently.
            if (Convert.ToString(anbarid) != "" && Convert.ToString(productid) != "")
            {
                Product_AnbarDATA _myprodans = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(anbarid), Convert.ToInt32(productid));
                if (_myprodans != null)
                {
                    // A product whose Model equals the marker "#*Not_Article*#" does not get the
                    // other-warehouse dialog. A message is shown instead.
                    if (_myprodans.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm formi = new ProductInOtherAnbarForm(_myprodans);
                        formi.ShowDialog();
                        return;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                        return;
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }

        private void barButtonItem_Calculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myCalc();
        }

        /// <summary>
        /// Starts the system calculator from the Windows system directory. Any failure, such as a
        /// missing executable, is swallowed, so the click just does nothing.
        /// </summary>
        private void myCalc()
        {
            try
            {
                System.Diagnostics.Process.Start(
                    Environment.SystemDirectory + @"\calc.exe");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike the print handler, this reads raw cell values and returns when either id is null.
        /// It then reloads the product and asks for confirmation, showing the current average
        /// formatted by FixedMyNumber. Only Yes runs the recalculation.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int gridrowhandle = gridView1.FocusedRowHandle;
            if (gridrowhandle == GridControl.InvalidRowHandle || gridrowhandle == GridControl.AutoFilterRowHandle || gridView1.IsDataRow(gridrowhandle) == false) return;
            object myanbarid = gridView1.GetRowCellValue(gridrowhandle, gridView1.Columns["AnbarId"]);
            object myproductid = gridView1.GetRowCellValue(gridrowhandle, gridView1.Columns["ProductId"]);
            if (myanbarid == null || myproductid == null) return;
            Int32 Anbar_Id = Convert.ToInt32(myanbarid);
            Int32 Product_Id = Convert.ToInt32(myproductid);

            ProductData _mypro = m_ProductDA.GetByIdByDapper(Product_Id);
            if (_mypro == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟" +
                "\nکالای انتخابی شما = " + _mypro.ProductName + " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(_mypro.AvePurchasePrice.ToString()), " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // The wait form locks the parent form while the recalculation queries run. It is
                // closed again once they finish.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, SplashFormStartPosition.Default, new Point(0, 0), ParentFormState.Locked);
                // The finally block closes the wait form and unlocks the parent even if the
                // recalculation throws. In that case the exception leaves the handler and the
                // success message is skipped.
                try
                {
                    ChangeAveForOneProduct(_mypro);
                }
                finally
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                }
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
            }
        }

        /// <summary>
        /// Recalculates a weighted average purchase price for the product's own AnbarId, which
        /// comes from the product record and not from the grid row. It starts from the opening
        /// stock, adds "K" invoice lines, subtracts every other type, and divides. Example:
        /// FirstExist 10 at FirstPurchasePrice 100 gives 1000/10. A K line of Few 5, price 120,
        /// DiscountValue 50 and factor 1 adds 550, giving 1550/15, about 103.33.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            // Opening quantity comes from the product-warehouse record. The opening value is that
            // quantity times FirstPurchasePrice.
            decimal totalfew = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;

            decimal totalpricenew = (_Mypro.FirstPurchasePrice * totalfew);
            System.Data.DataSet ds = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            // With no K/X invoice rows, the average is the opening price, or 0 when opening stock
            // is zero (0/1). It is written only when the two production-invoice queries (T and J)
            // also return no rows. Otherwise the stored average is left unchanged.
            if (ds.Tables["Invoice"].Rows.Count == 0)
            {
                if (totalfew == 0)
                {
                    totalfew = 1;
                    totalpricenew = 0;
                }
                System.Data.DataSet ds1 = m_Invoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                System.Data.DataSet ds2 = m_Invoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                if (ds1.Tables["Invoice_Tolid"].Rows.Count == 0 && ds2.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (totalpricenew / totalfew));
                }
            }
            else
            {
                for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
                {
                    decimal mypricenew = 0;
                    decimal myfewnew = 0;
                    decimal mycon = 1;
                    // A Pro_UOMId of 0 means the line's unit has no conversion entry for this
                    // product, so the factor stays 1.
                    Pro_UOMDATA _mypro_uom = m_ProUOMDA.GetByProductId_UOMId(Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["UOMId"]));

                    if (_mypro_uom.Pro_UOMId == 0)
                    {
                        mycon = 1;
                    }
                    else { mycon = _mypro_uom.ConvertionFactor; }
                    // The line amount is Few × (price − DiscountValue/Few) ÷ factor, which equals
                    // Few × price − DiscountValue, all divided by the factor. Example: Few 4,
                    // price 50, discount 20, factor 2 gives 4 × 45 / 2 = 90. A zero Few yields 0
                    // before the per-unit discount division.
                    mypricenew = Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]) == 0 ? 0 : Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]) * (Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["price"]) - (Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["DiscountValue"]) / Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]))) / mycon;
                    // The quantity is taken as Few without dividing by the conversion factor,
                    // while the amount above is divided.
                    myfewnew = Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]);

                    // Only type "K" adds to the totals. Every other type subtracts both amount and
                    // quantity. Example: after 1550/15, a non-K line of Few 3 at 130 with no
                    // discount leaves 1160/12, about 96.67.
                    if (ds.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {
                        totalpricenew = (totalpricenew + mypricenew);
                        totalfew = (totalfew + myfewnew);
                    }
                    else
                    {
                        totalpricenew = (totalpricenew - mypricenew);
                        totalfew = (totalfew - myfewnew);
                    }
                }
                // A net quantity of zero makes the average 0 instead of dividing by zero.
                if (totalfew == 0)
                {
                    totalfew = 1;
                    totalpricenew = 0;
                }
                // Absolute values come before the division, so the stored average is never
                // negative. Example: totals of −200 and −4 give 50, and mixed signs such as −200
                // and 4 also give 50.
                totalpricenew = Math.Abs(totalpricenew);
                totalfew = Math.Abs(totalfew);

                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (totalpricenew / totalfew));
            }
            ds = null;
        }
        #endregion 3)Event
    }
}
