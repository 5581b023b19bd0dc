/*
 * Handles the invoice form's toolbar actions, grid editing, total recalculation and the pre-save
 * checks. The four price-lookup handlers build a SQL WHERE fragment from the focused grid row's
 * ProductId, and optionally the selected customer, then open a last-price preview dialog. Clearing
 * all rows is gated by supervisor status, a software setting and a stored password, and it rebinds
 * gridControl1 to a new empty list in my_InvoiceDATA. gridView1_ShownEditor fills each row's
 * AnbarId, UOMId and Price lookups from that row's product. Refresh_NumericTotalPrice derives the
 * totals in the text edits from the grid data, and JustSaveInvoice validates those totals, the
 * payment split, the credit limit and stock before calling SabtFori.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;


using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {




        /// <summary>
        /// Opens the last-price preview for the focused product, limited to invoices of type 'F' or
        /// 'R'. Example: ProductId 12 yields " Where (dbo.InvoiceItem.ProductId = 12)
        /// AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')".
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            // Rejects the invalid handle, the auto-filter row and non-data rows such as group
            // rows, so GetRow below returns an item row.
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(rowHandle))
            {
                InvoiceRItemGrid_DapperDATA DataRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceRItemGrid_DapperDATA;
                // The name is looked up from the database and passed to the preview form together
                // with the caption and the criteria.
                string productName = m_ProductDA.GetProductNameById(DataRow.ProductId);
                string criteria = " Where (dbo.InvoiceItem.ProductId = " + DataRow.ProductId + ")" +
                                  " AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                PreviewReportResult.LastProductPrice_PreviewResultForm MyFormResult = new PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", productName, criteria);
                MyFormResult.ShowDialog();
            }
        }
        /// <summary>
        /// Same flow as the 'F'/'R' handler, but the criteria select only invoices of type 'K' and
        /// the preview gets a different caption.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(rowHandle))
            {
                InvoiceRItemGrid_DapperDATA DataRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceRItemGrid_DapperDATA;
                string productName = m_ProductDA.GetProductNameById(DataRow.ProductId);
                string criteria = " Where (dbo.InvoiceItem.ProductId = " + DataRow.ProductId + ")" +
                                  " AND (dbo.Invoice.InvoiceType = 'K')";
                PreviewReportResult.LastProductPrice_PreviewResultForm MyFormResult = new PreviewReportResult.LastProductPrice_PreviewResultForm("خرید", productName, criteria);
                MyFormResult.ShowDialog();
            }
        }
        /// <summary>
        /// Customer-specific variant that adds a CustomerId condition. It returns without a message
        /// when no customer is selected.
        /// </summary>
        private void barButtonItem_EstelamPriceFCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
                return;
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(rowHandle))
            {
                InvoiceRItemGrid_DapperDATA DataRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceRItemGrid_DapperDATA;
                string productName = m_ProductDA.GetProductNameById(DataRow.ProductId);
                // Example: customer 5 and product 12 give " Where (dbo.Invoice.CustomerId = 5) AND
                // (dbo.InvoiceItem.ProductId = 12) AND (...'F' OR ...'R')".
                string criteria = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ")" +
                                  " AND (dbo.InvoiceItem.ProductId = " + DataRow.ProductId + ")" +
                                  " AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                PreviewReportResult.LastProductPrice_PreviewResultForm MyFormResult = new PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", productName, criteria);
                MyFormResult.ShowDialog();
            }
        }
        /// <summary>
        /// Customer-specific variant for invoices of type 'K'. It also returns without a message
        /// when no customer is selected.
        /// </summary>
        private void barButtonItem_EstelamPriceKCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
                return;
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(rowHandle))
            {
                InvoiceRItemGrid_DapperDATA DataRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceRItemGrid_DapperDATA;
                string productName = m_ProductDA.GetProductNameById(DataRow.ProductId);
                string criteria = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ")" +
                                  " AND (dbo.InvoiceItem.ProductId = " + DataRow.ProductId + ")" +
                                  " AND (dbo.Invoice.InvoiceType = 'K')";
                PreviewReportResult.LastProductPrice_PreviewResultForm MyFormResult = new PreviewReportResult.LastProductPrice_PreviewResultForm("خرید", productName, criteria);
                MyFormResult.ShowDialog();
            }
        }


        /// <summary>
        /// Goes through the permission and confirmation path, not straight to myJustDelAllRow.
        /// </summary>
        private void barButtonItem_DelAllRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelAllRow();
        }

        /// <summary>
        /// Clears the items with no checks. The grid is bound to an array copy of the new empty
        /// list, so anything added later to the list reaches the grid only after another rebind.
        /// </summary>
        private void myJustDelAllRow()
        {
            my_InvoiceDATA.TheInvoiceRItemGridByDapper = new List<InvoiceRItemGrid_DapperDATA>();
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceRItemGridByDapper.ToArray();
            // Forces the grid to build its rows and columns before SelectActiveRowAndColumn tries
            // to focus a cell.
            gridControl1.ForceInitialize();

            SelectActiveRowAndColumn();

        }

        private void myDelAllRow()
        {
            // flag becomes true in three cases: the user is a supervisor, the NotAlowForDelRow
            // setting is false, or the typed password equals the stored one. If the dialog is
            // cancelled, flag stays false and no message is shown.
            bool flag = false;
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                bool NotAlowForDelRow = m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow");
                if (NotAlowForDelRow)
                {
                    SecurityForDelRowForm FrmSecurityForDelRow = new SecurityForDelRowForm();
                    if (FrmSecurityForDelRow.ShowDialog() == DialogResult.OK)
                    {
                        string myTempRamz = FrmSecurityForDelRow._Ramz;
                        // The stored SecurityForDelRow value is decrypted first, then compared as
                        // a plain string with the _Ramz typed in the dialog.
                        string myPureSavedRamz = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                        if (myTempRamz == myPureSavedRamz)
                        {
                            flag = true;
                        }
                        else
                        {
                            //Warning
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                "رمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }

                    }
                }
                else
                {
                    flag = true;
                }

            }
            else
            {
                flag = true;
            }

            if (!flag)
                return;




            // Even with permission granted, rows are cleared only when the user answers Yes to the
            // confirmation.
            if (XtraMessageBox.Show(this,
                "آیا میخواهید همه سطرها حذف شود ؟",
                " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myJustDelAllRow();
            }
        }

        /// <summary>
        /// Editor setup for the item grid. On the new-item row the editor is marked modified, so
        /// its value is posted even if the user leaves without typing.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)sender;
            if (view == null) return;
            if (view.IsNewItemRow(view.FocusedRowHandle))
            {
                view.ActiveEditor.IsModified = true;
            }

            // Only lookup editors get a per-row data source. Each one is rebuilt every time it
            // opens, because the choices depend on the focused row's ProductId.
            if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {

                object tmpProductId = gridView1.GetFocusedRowCellValue("ProductId");
                object tmpFewInUOM = gridView1.GetFocusedRowCellValue("FewInUOM");

                DevExpress.XtraEditors.LookUpEdit lookUpEdit = (view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit);
                // A null or empty ProductId converts to "", so the lookup gets no source and shows
                // an empty list until a product is chosen.
                if (Convert.ToString(tmpProductId) == "")
                {
                    lookUpEdit.Properties.DataSource = null;
                    return;
                }

                switch (view.FocusedColumn.FieldName)
                {
                    case "AnbarId":
                        {
                            string MyCriteria = " ";
                            // When _Kit contains "InvoiceTahvil" at an index above zero, an extra
                            // condition on AnbarAmaniId_InvoiceTahvil is appended to the store
                            // query.
                            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                            {
                                ////از فاکتور تحویل انبار امانی حذف شود
                                MyCriteria = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                            }
                            // Lists only the stores linked to this product. DropDownRows is set to
                            // Count + 1 so every entry shows without scrolling.
                            List<Welvevik.MODEL.DapperDTO.AnbarDTO> theAllAnbarOfProduct = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(tmpProductId), MyCriteria);
                            lookUpEdit.Properties.DataSource = theAllAnbarOfProduct;
                            lookUpEdit.Properties.DisplayMember = "AnbarName";
                            lookUpEdit.Properties.ValueMember = "AnbarId";
                            (view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit).Properties.DropDownRows = theAllAnbarOfProduct.Count + 1;
                        }
                        break;

                    case "UOMId":
                        {
                            // Lists only the units linked to this product. Here too DropDownRows
                            // is Count + 1.
                            List<Welvevik.MODEL.DapperDTO.UOMDTO> theAllUOMOfProduct = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(tmpProductId));
                            lookUpEdit.Properties.DataSource = theAllUOMOfProduct;
                            lookUpEdit.Properties.DisplayMember = "UOMName";
                            lookUpEdit.Properties.ValueMember = "UOMId";
                            (view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit).Properties.DropDownRows = theAllUOMOfProduct.Count + 1;
                        }
                        break;

                    case "Price":

                        // The first price row is the product's SalePrice times the row's FewInUOM,
                        // rounded to a whole number by formatting with "{0:N0}" and parsing the
                        // result back. Example: 12,500.4 × 2 = 25,000.8, which becomes "25,001"
                        // and then 25001.
                        ProductData productData = m_ProductDA.GetSimpleByIdByDapper(Convert.ToInt32(tmpProductId));

                        InvoicePriceColumnDTO NormalPriceRow = new InvoicePriceColumnDTO();
                        NormalPriceRow.Pro_SellTypeId = 0;
                        NormalPriceRow.SellTypeName = "قیمت معمولی";
                        decimal textNormalSalePriceValue = productData.SalePrice * Convert.ToDecimal(tmpFewInUOM);
                        NormalPriceRow.Price = Convert.ToDecimal(string.Format("{0:N0}", textNormalSalePriceValue));

                        List<InvoicePriceColumnDTO> ProductPriceList = m_Pro_SellTypeDA.GetAllSellTypePriceOfProduct(Convert.ToInt32(tmpProductId));
                        // The normal price goes first with Pro_SellTypeId 0, ahead of the prices
                        // from GetAllSellTypePriceOfProduct.
                        ProductPriceList.Insert(0, NormalPriceRow);

                        lookUpEdit.Properties.DataSource = ProductPriceList;
                        lookUpEdit.Properties.DisplayMember = "Price";
                        // Both the display and the value are the price itself, so choosing an
                        // entry writes that number into the cell. Two sell types with the same
                        // price cannot be told apart.
                        lookUpEdit.Properties.ValueMember = "Price";
                        (view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit).Properties.DropDownRows = ProductPriceList.Count + 1;

                        break;
                }


            }
        }

        /// <summary>
        /// Lets through only '.', characters that char.IsNumber accepts (which include other
        /// Unicode digits), and Backspace. Every other key is marked handled and never reaches the
        /// editor.
        /// </summary>
        private void repositoryItemComboBox_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)//8=>Backspace Key
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rebuilds the columns from the current data source each time the popup opens, then hides
        /// CustomerId and renames CustomerName. The Count guard skips this when there is no source,
        /// which means there are no columns.
        /// </summary>
        private void lookUpEdit_Peik_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    lookUpEdit.Properties.Columns["CustomerName"].Caption = "نام پیک";
                }
            }
        }

        /// <summary>
        /// Shows the courier controls only while checkEdit_BiroonBar is checked. Unchecking it also
        /// unchecks checkEdit_Peik, whose handler then disables those controls and clears
        /// lookUpEdit_Peik's source.
        /// </summary>
        private void checkEdit_BiroonBar_CheckedChanged(object sender, EventArgs e)
        {
            checkEdit_Peik.Visible = checkEdit_BiroonBar.Checked;
            lookUpEdit_Peik.Visible = checkEdit_BiroonBar.Checked;
            simpleButton_Peik.Visible = checkEdit_BiroonBar.Checked;

            if (!checkEdit_BiroonBar.Checked)
            {
                checkEdit_Peik.Checked = false;
            }
        }

        /// <summary>
        /// While checked, loads active customers with Vaseteh=1 into lookUpEdit_Peik. It selects
        /// the saved TheInvoiceVaseteh[0].VasetehId if there is one, otherwise the first customer
        /// in the list.
        /// </summary>
        private void checkEdit_Peik_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Peik.Enabled = checkEdit_Peik.Checked;
            simpleButton_Peik.Enabled = checkEdit_Peik.Checked;

            if (checkEdit_Peik.Checked)
            {
                var myList = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");
                lookUpEdit_Peik.Properties.DataSource = myList;
                lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Peik.Properties.ValueMember = "CustomerId";

                if (myList.Count > 0)
                {
                    //چون فاکتور کارتابلی است ، وصاله از کارتابل قبلی خوانده شده
                    if (my_InvoiceDATA.TheInvoiceVaseteh.Count > 0)
                    {
                        lookUpEdit_Peik.EditValue = my_InvoiceDATA.TheInvoiceVaseteh[0].VasetehId;
                    }
                    else
                    {
                        lookUpEdit_Peik.EditValue = myList[0].CustomerId;
                    }
                }

                // If the list was empty, EditValue keeps whatever it held before. Whenever it is
                // non-null, the whole of textEdit_GhabelePardakht moves into textEdit_Nesiyeh, and
                // textEdit_Naghd and textEdit_Pos are set to zero.
                if (lookUpEdit_Peik.EditValue != null)
                {
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                }
            }
            else
            {
                // Only the data source is cleared. lookUpEdit_Peik.EditValue is not reset here.
                lookUpEdit_Peik.Properties.DataSource = null;
            }
        }
        /// <summary>
        /// Recomputes the totals in a fixed order: item total, service, discount, value added
        /// (which depends on the discount), then payable. gridControl1.DataSource must be a
        /// sequence of InvoiceRItemGrid_DapperDATA for the sum to work.
        /// </summary>
        private void Refresh_NumericTotalPrice()
        {
            List<InvoiceRItemGrid_DapperDATA> myTempList = (gridControl1.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
            decimal TotalSum = myTempList.Sum(item => item.TotalPrice); ;
            textEdit_TotalPrice.EditValue = TotalSum;


            // Service is derived only when ServiceIsByPercent is set and checkEdit_BiroonBar is
            // unchecked. Otherwise textEdit_Service keeps its current value. Example: 10 × 200,000
            // / 100 = 20,000.
            if (ServiceIsByPercent && !checkEdit_BiroonBar.Checked)
            {
                textEdit_Service.EditValue = Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
            }

            // For the RFID kit, the discount always comes from textEdit_DiscountDarsad. Otherwise,
            // when DiscountIsByPercent is set, a non-zero TakhfifPersent on the customer overrides
            // the typed percent. Example: 5 × 100,000 / 100 = 5,000.
            if (SplashForm._Kit.IndexOf("RFID") > 0)
            {
                textEdit_Discount.EditValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
            }
            else if (DiscountIsByPercent)
            {
                if (my_InvoiceDATA.theCustomer.TakhfifPersent == 0)
                {
                    textEdit_Discount.EditValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
                }
                else
                {
                    textEdit_Discount.EditValue = my_InvoiceDATA.theCustomer.TakhfifPersent * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
                }
            }

            // When AfzoodehIsPercent is false, textEdit_Afzoodeh keeps its typed value, and that
            // value still enters the payable sum below.
            if (AfzoodehIsPercent)
            {
                // Value added is taken on the total after discount. Example: (100,000 − 5,000) × 9
                // / 100 = 8,550.
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) -
                    Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
            }
            // Payable = total + service + value added − discount, recomputed for either kind of
            // value added.
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) +
                                                 Convert.ToDecimal(textEdit_Service.EditValue) +
                                                 Convert.ToDecimal(textEdit_Afzoodeh.EditValue) -
                                                 Convert.ToDecimal(textEdit_Discount.EditValue);

        }

        private void repositoryItemTextEdit_TotalPrice_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does nothing when _RestoreFormClick or myLockForm.forceclose is set. In NewMode it asks
        /// for confirmation: No cancels the close, and Yes still cancels with a warning while the
        /// grid has data rows. Outside NewMode the form closes without a prompt.
        /// </summary>
        private void InvoiceRForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_RestoreFormClick || myLockForm.forceclose)
                return;

            if (NewMode)
            {
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟",
                    "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    if (gridView1.DataRowCount > 0)
                    {
                        //Warning
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nچون این فاکتور دارای کالا می باشد لذا نمی توانید فرم را ببندید ",
                            " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                        return;
                    }

                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }

        }

        /// <summary>
        /// Opens the settings dialog modally. Any exception is shown as a message box instead of
        /// propagating.
        /// </summary>
        private void barButtonItem_PrintSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Rest_SettingForm frmRestAppSetting = new Rest_SettingForm();
                frmRestAppSetting.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same column setup as the courier lookup: AccountId is hidden and AccountNumber is
        /// renamed on every popup.
        /// </summary>
        private void lookUpEdit_CartBank_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["AccountId"].Visible = false;
                    lookUpEdit.Properties.Columns["AccountNumber"].Caption = "حساب بانکی";
                }
            }
        }


        /// <summary>
        /// Runs guard checks in order: customer, negative amounts, total consistency, discount cap,
        /// payment split, staff meal, credit limit, stock. Each failing check shows a message and
        /// returns. Only when all pass does SabtFori run.
        /// </summary>
        private void JustSaveInvoice()
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                //Warning
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                    " طرف حسابی انتخاب نشده است . ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            if ((Convert.ToDecimal(textEdit_Naghd.EditValue) < 0) ||
                (Convert.ToDecimal(textEdit_Nesiyeh.EditValue) < 0) ||
                (Convert.ToDecimal(textEdit_Bon.EditValue) < 0) ||
                (Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) < 0))
            {
                //Warning
                XtraMessageBox.Show(this, "مبلغ منفی مورد قبول نمی باشد ", " ",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }



            decimal TotalPrice = Convert.ToDecimal(textEdit_TotalPrice.EditValue);
            // Each amount is rounded to a whole number through the same "{0:N0}" format-and-parse
            // round trip used for prices.
            var TotalPriceAfterRound = Convert.ToDecimal(string.Format("{0:N0}", TotalPrice));
            decimal Service = Convert.ToDecimal(textEdit_Service.EditValue);
            var ServiceAfterRound = Convert.ToDecimal(string.Format("{0:N0}", Service));
            decimal Afzodode = Convert.ToDecimal(textEdit_Afzoodeh.EditValue);
            var AfzododeAfterRound = Convert.ToDecimal(string.Format("{0:N0}", Afzodode));
            decimal Discount = Convert.ToDecimal(textEdit_Discount.EditValue);
            var DiscountAfterRound = Convert.ToDecimal(string.Format("{0:N0}", Discount));
            decimal GhabelePardakht = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
            var GhabelePardakhtAfterRound = Convert.ToDecimal(string.Format("{0:N0}", GhabelePardakht));
            decimal Gerd = Convert.ToDecimal(textEdit_GerdShodeh.EditValue);
            var GerdAfterRound = Convert.ToDecimal(string.Format("{0:N0}", Gerd));


            // If the rounded parts already add up to the payable amount, the rounding difference
            // is dropped, both in textEdit_GerdShodeh and locally. Example: 100,000 + 10,000 +
            // 9,000 − 5,000 = 114,000 equals a payable of 114,000, so Gerd becomes 0.
            if ((TotalPriceAfterRound + ServiceAfterRound + AfzododeAfterRound - DiscountAfterRound) == GhabelePardakhtAfterRound)
            {
                textEdit_GerdShodeh.EditValue = 0;
                GerdAfterRound = 0;
            }


            // Otherwise the payable amount must equal the parts plus Gerd. Example: parts
            // totalling 113,997 plus Gerd 3 match a payable of 114,000.
            if (TotalPriceAfterRound + ServiceAfterRound + AfzododeAfterRound - DiscountAfterRound + GerdAfterRound != GhabelePardakhtAfterRound)
            {
                //Warning
                XtraMessageBox.Show("جمع جبری مبالغ خالص ، سرویس ، تخفیف و ارزش افزوده با مبلغ قابل پرداخت برابر نمی باشد \n" +
                    "لطفا بررسی فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }


            #region [=HasLimitPercentTakhfifKolli=]

            // Caps the overall discount for users flagged LimitPercentTakhfifKolli. Example: a 10%
            // limit on 200,000 allows up to 20,000, so 25,000 is rejected. A limit of zero or less
            // applies no cap.
            if (HomePageForm.CurrentUser_Data.LimitPercentTakhfifKolli)
            {
                decimal myPercent = HomePageForm.CurrentUser_Data.LimitPercentTakhfifKolliValue;
                if (myPercent > 0)
                {
                    decimal MaxDiscount = ((TotalPriceAfterRound * myPercent) / 100);
                    if (DiscountAfterRound > MaxDiscount)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                            " مقدار تخفیف کلی در نظر گرفته شده ، بیشتر از حد مجاز می باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }
            #endregion



            // Bon counts toward the split only while checkEdit_UseBon is checked, although
            // textEdit_Bon was already checked for a negative value above.
            decimal Naghd = Convert.ToDecimal(textEdit_Naghd.EditValue);
            decimal Nesiyeh = Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
            decimal Bon = 0;
            if (checkEdit_UseBon.Checked)
            {
                Bon = Convert.ToDecimal(textEdit_Bon.EditValue);
            }
            decimal Pos = Convert.ToDecimal(textEdit_Pos.EditValue);

            // The split is compared with the rounded payable amount, so cash, credit, card and Bon
            // together must reach that whole number exactly.
            if ((Naghd + Nesiyeh + Pos + Bon) != GhabelePardakhtAfterRound)
            {
                //Warning
                XtraMessageBox.Show(this, "جمع مبالغ نقد ، نسیه و کارت با مبلغ خالص برابر نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }




            // When staff meal is checked, the customer must pass IsPersonelGetById.
            if (checkEdit_PersoneliFood.Checked && !m_CustomerDA.IsPersonelGetById(Convert.ToInt32(lookUpEdit_Customer.EditValue)))
            {
                //Warning
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                    " طرف حساب فاکتور ، جزء کارمندان نمی باشد ، لذا نمی توانید از غذای پرسنلی استفاده نمایید ",


                    " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }


            //Check Etebar
            if (Convert.ToDecimal(textEdit_Nesiyeh.EditValue) > 0 && my_InvoiceDATA.theCustomer.Etebar > 0)
            {
                // Runs only when textEdit_Nesiyeh is positive and the customer has a positive
                // Etebar. Example: balance 3,000,000 + this credit 500,000 + unpaid checks
                // 1,000,000 + SpeedInvoice credit 0 = 4,500,000, which exceeds an Etebar of
                // 4,000,000.
                int CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                decimal CustomerMandeh = m_CustomerDA.RetMandehHesab(CustomerId);
                decimal CheckSum = m_CheckDA.SumCheckLandevani(" AND CustomerSourceId=" + CustomerId + " AND VosoolSanadId=0 ");
                decimal SumNesiehSpeedInvoice = m_SpeedInvoiceDA.SumNesiehOfCustomer(CustomerId, "");

                if (((CustomerMandeh + Convert.ToDecimal(textEdit_Nesiyeh.EditValue) + CheckSum + SumNesiehSpeedInvoice) > my_InvoiceDATA.theCustomer.Etebar))
                {
                    // The WarningEtebar setting only shows a warning and saving continues.
                    // FactOutOfEtebar on the customer blocks the save.
                    if (m_SoftwareSettingDA.GetBoolByName("WarningEtebar"))
                        XtraMessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n" +
                         " لطفا مجددا بررسی نمائید ");

                    if (my_InvoiceDATA.theCustomer.FactOutOfEtebar)
                    {
                        XtraMessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n" +
                          " به همین علت ، شما قادر به ثبت فاکتور نخواهید بود ");
                        return;
                    }
                }
            }

            string Result = "";
            // When stock is short, Result carries the product text for the message and nothing is
            // saved. After SabtFori, the RFID field is cleared and, for the RFID kit, the discount
            // percent is reset to 0.
            if (ControlMojodiKalaInSpeedInvoice(out Result))
            {
                SabtFori();
                textEdit_RFID.EditValue = "";
                if (SplashForm._Kit.IndexOf("RFID") > 0)
                {
                    textEdit_DiscountDarsad.EditValue = 0;
                }
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                 " موجودی کالای " + Result + " \nبرای فروش در انبار موجود نمی باشد ",


                 " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

            }



        }

        /// <summary>
        /// Sets _NoPrintJustSabteFish before saving. The flag is not reset here, so it stays true
        /// after this call returns.
        /// </summary>
        private void barButtonItem_ZakhirehForiNoPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            _NoPrintJustSabteFish = true;
            JustSaveInvoice();
        }
    }
}
