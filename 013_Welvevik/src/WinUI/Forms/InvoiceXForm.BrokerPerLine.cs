/*
 * Handles the invoice item grid's per-line Vaseteh assignment, either on the focused row or on all
 * data rows at once, and keeps each line's SahmVaseteh percent and Porsant amount in step with
 * TotalPrice. It also filters keystrokes in those cells, looks up products by code, prints
 * barcodes for lines, toggles grid view options, resets saved layouts and clears all lines. Every
 * edit writes back through gridView1.SetRowCellValue using a row handle. Product and customer data
 * come from the m_ProductDA and m_CustomerDA data-access fields. Clearing rows replaces
 * my_InvoiceDATA.TheInvoiceXItemGridByDapper and rebinds gridControl1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Stimulsoft.Report;
using Timer = System.Threading.Timer;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {
        private void repositoryItemLookUpEdit_Vaseteh_EditValueChanged(object sender, EventArgs e)
        {
            var mLookUpEdit = sender as LookUpEdit;
            if (mLookUpEdit == null) return;
            // The new id is written into the focused row before the row is read back, so
            // myRow.VasetehId already holds the new choice; a null EditValue converts to 0 and
            // takes the else branch.
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "VasetehId",
                Convert.ToInt32(mLookUpEdit.EditValue));
            var myRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceXItemGrid_DapperDATA;
            if (myRow.VasetehId > 0)
            {
                // Column options apply to the whole column, not only this row, so unlocking here
                // makes SahmVaseteh and Porsant editable on every line for users with
                // EditSahmeVasetehInInvoice or SuperVisor.
                if (HomePageForm.CurrentUser_Data.EditSahmeVasetehInInvoice ||
                    HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = true;
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = true;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = true;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = true;
                }

                var product = m_ProductDA.GetProductInRowInvoiceF(myRow.ProductId);
                // When the product is missing, VasetehId has already been written but SahmVaseteh
                // and Porsant keep their previous values.
                if (product == null)
                {
                    XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", product.VasetehPercent);
                // Porsant is the product's default percent applied to the line total, e.g.
                // VasetehPercent 5 and TotalPrice 2,000,000 give 100,000.
                var myPorsant = product.VasetehPercent * myRow.TotalPrice / 100;
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", myPorsant);
            }
            else
            {
                // Choosing id 0 (such as the "no Vaseteh" placeholder item) zeroes both cells and
                // locks the two columns for every line.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", 0);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", 0);
                gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = false;
            }
        }

        private void repositoryItemLookUpEdit_Vaseteh_QueryPopUp(object sender, CancelEventArgs e)
        {
            var mLookUpEdit = sender as LookUpEdit;
            if (mLookUpEdit != null)
            {
                // PopulateColumns rebuilds the popup columns from the data source each time it
                // opens, so the hide and caption changes must be reapplied every time; the count
                // check skips this when there are no columns to index.
                mLookUpEdit.Properties.PopulateColumns();
                if (mLookUpEdit.Properties.Columns.Count > 0)
                {
                    mLookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    mLookUpEdit.Properties.Columns["CustomerName"].Caption = "نام واسطه";
                }
            }
        }


        /// <summary>
        /// Applies the broker chosen above to every data line. Column and find filters are cleared first so
        /// that DataRowCount and handles 0..n-1 cover all lines, not just the visible ones. Each
        /// line reads its product's default percent from the database.
        /// </summary>
        private void simpleButton_VasetehSatriForAllRowAccept_Click(object sender, EventArgs e)
        {
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter("");
            for (var i = 0; i < gridView1.DataRowCount; i++)
            {
                // Rows whose ProductId cell is null are skipped and keep their current Vaseteh
                // values.
                var myItemGridRowCellValue = gridView1.GetRowCellValue(i, "ProductId");
                if (myItemGridRowCellValue != null)
                {
                    var myProductId = Convert.ToInt32(myItemGridRowCellValue);

                    // The percent is fetched for each row even when the chosen id is 0; it is only
                    // used in the positive branch.
                    var SahmVaseteh = m_ProductDA.GetVasetehPercentById(myProductId);

                    // VasetehId and Vaseteh both receive the same selected id.
                    gridView1.SetRowCellValue(i, "VasetehId", Convert.ToInt32(lookUpEdit_VasetehSatriForAllRow.EditValue));
                    gridView1.SetRowCellValue(i, "Vaseteh", Convert.ToInt32(lookUpEdit_VasetehSatriForAllRow.EditValue));

                    if (Convert.ToInt32(lookUpEdit_VasetehSatriForAllRow.EditValue) > 0)
                    {
                        gridView1.SetRowCellValue(i, "SahmVaseteh", SahmVaseteh);
                        // A null TotalPrice converts to 0, so Porsant becomes 0; otherwise, e.g.,
                        // 500,000 at 10 percent gives 50,000.
                        var myPors = Convert.ToDecimal(gridView1.GetRowCellValue(i, "TotalPrice")) * SahmVaseteh / 100;
                        gridView1.SetRowCellValue(i, "Porsant", myPors);
                    }
                    else
                    {
                        gridView1.SetRowCellValue(i, "SahmVaseteh", 0);
                        gridView1.SetRowCellValue(i, "Porsant", 0);
                    }
                }
            }
        }

        private void lookUpEdit_VasetehSatriForAllRow_QueryPopUp(object sender, CancelEventArgs e)
        {
            var mLookUpEdit = sender as LookUpEdit;
            if (mLookUpEdit != null)
            {
                mLookUpEdit.Properties.PopulateColumns();
                // Unlike the per-row popup handler, this one indexes the columns without first
                // checking that any were populated.
                mLookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                mLookUpEdit.Properties.Columns["CustomerName"].Caption = "نام واسطه";
            }
        }

        private void lookUpEdit_VasetehSatriForAllRow_EditValueChanged(object sender, EventArgs e)
        {
            // A null or 0 selection clears the code box; any other id loads the customer so its
            // CustomerCode can be shown.
            if (Convert.ToInt32(lookUpEdit_VasetehSatriForAllRow.EditValue) > 0)
            {
                var myVaseteh = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_VasetehSatriForAllRow.EditValue));
                textEdit_VasetehSatriCodeForAllRow.EditValue = myVaseteh != null ? myVaseteh.CustomerCode : "";
            }
            else
            {
                textEdit_VasetehSatriCodeForAllRow.EditValue = "";
            }
        }

        private void checkEdit_VasetehSatriForAllRow_CheckedChanged(object sender, EventArgs e)
        {
            // With no invoice customer chosen, toggling the check box leaves every control's
            // visibility unchanged.
            if (lookUpEdit_Customer.EditValue == null) return;

            // All six bulk-assignment controls are shown or hidden together with the check box.
            lookUpEdit_VasetehSatriForAllRow.Visible = checkEdit_VasetehSatriForAllRow.Checked;
            simpleButton_VasetehSatriForAllRow.Visible = checkEdit_VasetehSatriForAllRow.Checked;
            labelControl_VasetehSatriCodeForAllRow.Visible = checkEdit_VasetehSatriForAllRow.Checked;
            textEdit_VasetehSatriCodeForAllRow.Visible = checkEdit_VasetehSatriForAllRow.Checked;
            simpleButton_VasetehSatriCodeForAllRow.Visible = checkEdit_VasetehSatriForAllRow.Checked;
            simpleButton_VasetehSatriForAllRowAccept.Visible = checkEdit_VasetehSatriForAllRow.Checked;
            if (checkEdit_VasetehSatriForAllRow.Checked)
            {
                // Only customers flagged Vaseteh and active are offered.
                var mylist = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");
                lookUpEdit_VasetehSatriForAllRow.Properties.DataSource = mylist;
                lookUpEdit_VasetehSatriForAllRow.Properties.DisplayMember = "CustomerName";
                lookUpEdit_VasetehSatriForAllRow.Properties.ValueMember = "CustomerId";
                // An item with CustomerId 0 is inserted at index 0, so selecting it drives the
                // zero branches in the accept button and in EditValueChanged.
                var emptyItem = new CustomerSimpleDTO();
                emptyItem.CustomerId = 0;
                emptyItem.CustomerCode = "";
                emptyItem.CustomerName = "واسطه ندارد";
                mylist.Insert(0, emptyItem);
                // The default selection is the customer's own VasetehCode when that id resolves to
                // a customer; otherwise it is the id-0 item at index 0. Setting EditValue raises
                // EditValueChanged, which fills the code box.
                if (my_InvoiceDATA.theCustomer.VasetehCode > 0)
                {
                    var customer = m_CustomerDA.GetByIdByDapper(my_InvoiceDATA.theCustomer.VasetehCode);
                    if (customer != null)
                        lookUpEdit_VasetehSatriForAllRow.EditValue = customer.CustomerId;
                    else
                        lookUpEdit_VasetehSatriForAllRow.EditValue = mylist[0].CustomerId;
                }
                else
                {
                    lookUpEdit_VasetehSatriForAllRow.EditValue = mylist[0].CustomerId;
                }
            }
            else
            {
                // Unchecking drops the list so the lookup holds no stale data.
                lookUpEdit_VasetehSatriForAllRow.Properties.DataSource = null;
            }
        }


        private void repositoryItemTextEdit_SahmVaseteh_EditValueChanged(object sender, EventArgs e)
        {
            var mySetItemGridRowSahmVasetehPercent = sender as TextEdit;
            if (mySetItemGridRowSahmVasetehPercent == null)
                return;
            // Empty input and input ending in "." are skipped, so partial typing such as "12." is
            // not parsed until the next digit arrives.
            if (Convert.ToString(mySetItemGridRowSahmVasetehPercent.EditValue) == "")
                return;

            if (Convert.ToString(mySetItemGridRowSahmVasetehPercent.EditValue).EndsWith("."))
                return;
            // A '/' typed as the decimal separator is turned into '.', e.g. "7/5" is read as 7.5.
            var myvalue = Convert.ToDecimal(mySetItemGridRowSahmVasetehPercent.EditValue.ToString().Replace('/', '.'));

            CallSahmVasetehChanged(gridView1.FocusedRowHandle, myvalue);
        }

        /// <summary>
        ///     تغییر سهم واسطه • محاسبه مقدار پورسانت واسطه از سهم واسطه
        /// </summary>
        private void CallSahmVasetehChanged(int rowHandle, decimal myvalue)
        {
            var mySahmVaseteh = myvalue;

            var myRow = gridView1.GetRow(rowHandle) as InvoiceXItemGrid_DapperDATA;
            // Percentages above 100 are capped and written back, e.g. 150 becomes 100, which makes
            // Porsant equal TotalPrice; negative values cannot be typed because the KeyPress
            // filter rejects '-'.
            if (mySahmVaseteh > 100)
            {
                mySahmVaseteh = 100;
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", mySahmVaseteh);
            }

            // Example: TotalPrice 80,000 with SahmVaseteh 12.5 gives Porsant 10,000.
            var myPorsant = myRow.TotalPrice * mySahmVaseteh / 100;
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", myPorsant);
        }

        /// <summary>
        ///     مقدار پورسار واسطه
        /// </summary>
        private void repositoryItemTextEdit_Porsant_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only numeric characters and backspace (char 8) get through, so no decimal point can
            // be typed for Porsant; char.IsNumber also accepts non-Latin digits.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        ///     سهم واسطه
        /// </summary>
        private void repositoryItemTextEdit_SahmVaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // قبول . ، اعداد ووقتی بک اسپیس زده میشود
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Collects one barcode entry per data row, reading current product details rather than
            // the grid's cached values.
            var myList = new List<PrintBarcodeListiDapperDTO>();

            for (var rowHandle = 0; rowHandle < gridView1.DataRowCount; rowHandle++)
            {
                var myRow = gridView1.GetRow(rowHandle) as InvoiceXItemGrid_DapperDATA;

                var myProduct = m_ProductDA.GetByIdByDapper(myRow.ProductId);
                // A single missing product aborts the whole print, and the message gives its
                // 1-based row number.
                if (myProduct == null)
                {
                    XtraMessageBox.Show(this,
                        "کالای مورد نظر توسط کاربر دیگری حذف شده است " + "\n" + "ردیف : " + (rowHandle + 1).ToString());
                    return;
                }
                var s =new PrintBarcodeListiDapperDTO();

                s.AnbarId = myProduct.AnbarId;
                s.ProductId = myProduct.ProductId;
                s.AnbarName = myProduct.TheAnbar.AnbarName;
                s.ProductMainGroupName = myProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                s.ProductSubGroupName = myProduct.theProductSubGroup.ProductSubGroupName;
                s.ProductName = myProduct.ProductName;
                s.ProductCode = myProduct.ProductCode;
                s.ProductFanniCode = myProduct.ProductFanniCode;
                // The number of labels printed for a line is taken from its Few cell.
                s.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "Few"));
                // Products with an empty ProductCode are left out of the list.
                if (myProduct.ProductCode != "")
                {
                    myList.Add(s);
                }
            }

            // The barcode dialog opens only when at least one line qualified; otherwise a warning
            // says the list is empty.
            if (myList.Count > 0)
            {
                var myForm = new PrintBarcodeListiForm(myList, false);
                myForm.ShowDialog();
                return;
            }

            XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        ///     پاک کردن همه سطرها
        /// </summary>
        private void myJustDelAllRow()
        {
            // The invoice's item list is replaced with a new empty list, and the grid is bound to
            // an array built from it, so the grid shows no lines.
            my_InvoiceDATA.TheInvoiceXItemGridByDapper = new List<InvoiceXItemGrid_DapperDATA>();

            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceXItemGridByDapper.ToArray();
            // ForceInitialize makes the grid load the new source before focus is reset by
            // SelectActiveRowAndColumn.
            gridControl1.ForceInitialize();

            SelectActiveRowAndColumn();
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
        }

        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert opens the code search, F5 calls ChangeSpecification, and Delete is swallowed
            // so it does not act in this cell.
            if (e.KeyCode == Keys.Insert)
                SearchByAllProductCodeList();
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }

            if (e.KeyCode == Keys.F5)
                ChangeSpecification();

            var mFanniCode = sender as TextEdit;
            if (mFanniCode == null) return;
            // Return looks up a product only for a non-empty code on a row that has no product
            // yet; a row with ProductId above 0 is left alone.
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(mFanniCode.EditValue) == "")
                    return;

                var myRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceXItemGrid_DapperDATA;
                if (myRow != null && myRow.ProductId > 0)
                {
                    return;
                }

                // The direct lookup runs only when DontShowSearchProduct is set; otherwise Return
                // is not handled here.
                if (DontShowSearchProduct)
                {
                    e.Handled = true;
                    string SafeFanniCode = SafeFarsiStr(Convert.ToString(mFanniCode.EditValue));
                    var _product_anbarData = new Product_AnbarDATA();
                    // Lookup order: the product's own fanni code first, then the ProductCode
                    // table, which supplies both AnbarId and ProductId; either way the
                    // Product_Anbar record is what gets inserted.
                    ProductData myProduct = m_ProductDA.GetSimpleByFanniCode(SafeFanniCode);
                    if (myProduct == null)
                    {
                        var _productCodeData = m_ProductCodeDA.GetByCode(SafeFanniCode);
                        if (_productCodeData == null || _productCodeData.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        _product_anbarData =
                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_productCodeData.AnbarId,
                                _productCodeData.ProductId);
                    }
                    else
                    {
                        _product_anbarData =
                            m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProduct.AnbarId, myProduct.ProductId);
                    }

                    // If no Product_Anbar record exists for the pair, nothing is inserted and no
                    // message is shown.
                    if (_product_anbarData != null)
                    {
                        // Inserts one unit in the product's own UOMId, with its ProductCode.
                        insertProductIntoGridview(_product_anbarData, _product_anbarData.TheProduct.UOMId, 1,
                            _product_anbarData.TheProduct.ProductCode);

                        SelectActiveRowAndColumn();
                    }
                }
            }
        }


        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Each bar check item simply mirrors its checked state onto the matching grid view
            // option.
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
                gridView1.ShowFindPanel();
            else
                gridView1.HideFindPanel();
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                try
                {
                    // File.Delete does not throw when a file is absent, but if one delete fails
                    // the later files stay in place and the form stays open showing the error.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(myProductSerialLevel1GridLayoutFileName);
                    File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    File.Delete(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                    File.Delete(myDockLayout);
                    File.Delete(myBarLayout);
                    File.Delete(mListLayout);
                    // The flag is set before Close so the closing logic can tell that this was a
                    // reset.
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception err)
                {
                    XtraMessageBox.Show(err.Message);
                }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            var view = sender as GridView;
            if (view == null) return;
            // Only real indicator cells of rows with non-negative handles are numbered; group rows
            // and special rows have negative handles.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
            {
                return;
            }
            // Row numbers are 1-based.
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
            // The indicator width is resized to the number, through Invoke when the event arrives
            // off the UI thread.
            if (gridControl1.InvokeRequired)
            {
                gridControl1.Invoke(new MethodInvoker(delegate ()
                {
                    view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                }));
            }
            else
            {
                // The width is the measured text width rounded up plus 20 pixels, e.g. a measured
                // width of 17.3 gives 38, so the indicator widens as row numbers gain digits.
                view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
            }
        }

        private void barButtonItem_PrintBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handle = gridView1.FocusedRowHandle;
            // The invalid and auto-filter handles, as well as group rows, are excluded so that
            // only a real line's product is printed.
            if (handle != GridControl.InvalidRowHandle && handle != GridControl.AutoFilterRowHandle)
                if (gridView1.IsDataRow(handle))
                {
                    // The ProductId is parsed from the cell's display text, so this depends on
                    // that column showing a plain integer.
                    var myProduct_id = Convert.ToInt32(
                        gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                            gridView1.Columns["ProductId"]));

                    var myProduct = m_ProductDA.GetByIdByDapper(myProduct_id);
                    if (myProduct == null)
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }

                    var myFrom = new BarcodeLablePrintForm(myProduct);
                    myFrom.ShowDialog();
                }
        }

        private void simpleButton_VasetehSatriForAllRow_Click(object sender, EventArgs e)
        {
        }



        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+N moves to the name box, F3 closes the popup, and Return runs the code search
            // and then moves focus to the result grid.
            if (e.Control && e.KeyCode == Keys.N)
            {
                textEdit_ProductCodeInpopupContainerControlProductName.Select();
            }

            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }

            if (e.KeyCode == Keys.Return)
            {
                // Input that is blank after trimming is ignored.
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                    return;
                var mBarCode = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue)
                    .Trim();
                RefreshpopupGridByProductCode(mBarCode);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }

        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender,
            CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != GridControl.InvalidRowHandle)
            {
                var column = e.Column.FieldName;
                // Only the PurchasePrice, SalePrice and Exist columns are reformatted via
                // FixedMyNumber; other columns keep their default text.
                if (column == "PurchasePrice" || column == "SalePrice" || column == "Exist")
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }

        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            var info = gridView_PopupContainerEdit_ProductCode.CalcHitInfo(
                gridControl_PopupContainerEdit_ProductCode.PointToClient(Cursor.Position));
            // A double-click closes the popup only when it lands on a data row, not on headers or
            // empty space.
            if (!info.InDataRow) return;

            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Return and F3 both confirm the popup grid selection by closing the popup.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }

        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        private void myDelAllRow()
        {
            var nextStep = false;
            // A password is required only for non-supervisors and only when the NotAlowForDelRow
            // setting is on; everyone else goes straight to the confirmation.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                var myFrom = new SecurityForDelRowForm();
                if (myFrom.ShowDialog() == DialogResult.OK)
                {
                    var myPassword = myFrom._Ramz;
                    // The typed password is compared with the decrypted SecurityForDelRow setting;
                    // cancelling the dialog or a mismatch leaves nextStep false.
                    var SaveMypass = EncryptionDA.Decrypt(
                        m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                    if (myPassword == SaveMypass)
                        nextStep = true;
                    else
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                nextStep = true;
            }

            if (!nextStep) return;

            // Even after the password check passes, the user must still confirm before all rows
            // are removed.
            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                myJustDelAllRow();
        }

        private void myCalc()
        {
            try
            {
                // Launches the system calculator; any failure to start it is ignored.
                Process.Start(Environment.SystemDirectory + "\\calc.exe");
            }
            catch (Exception)
            {
            }
        }
    }
}
