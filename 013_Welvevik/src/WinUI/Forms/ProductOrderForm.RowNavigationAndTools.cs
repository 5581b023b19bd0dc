/*
 * Adds toolbar actions to the product order form. Four of them reorder the item grid: move the row
 * to the end, to a chosen position, up one row or down one row. Each reorder clears sorting,
 * grouping and filters, copies the grid's data source into a new list and moves the row in that
 * list. It then stores the list on my_ProductOrderDATA, rebinds the grid and refocuses the moved
 * row. The other actions check the user's permissions and open reports, settings, the calculator
 * or per-row helpers, and reload settings after the settings dialog closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.PreviewReport;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductOrderForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Moves the focused item to the end of the list. If the user agrees to clear sorting or
        /// grouping, the handler does only that and returns, so a second click is needed to move
        /// the row. Clearing column filters and the find panel makes row handles match list indices
        /// and makes DataRowCount equal the list size, which the index arithmetic below relies on.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView grdView = gridView1;
            grdView.GridControl.Focus();
            if (grdView.SortedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کاربر گرامی  : 

جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                grdView.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, @"مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (grdView.GroupedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کاربر گرامی  : 

جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                grdView.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, @"گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            // Reached when the user declined a prompt, or when sorting was cleared but grouping
            // remains; nothing is moved then.
            if (grdView.SortedColumns.Count > 0) return;
            if (grdView.GroupedColumns.Count > 0) return;
            grdView.ClearColumnsFilter();
            grdView.ApplyFindFilter(string.Empty);
            grdView.FindFilterText = string.Empty;
            // A negative index means the focused row is not a data row, for example the new-item
            // row. The next guard also skips the move when the row is already last.
            int currentRowIndex = grdView.GetDataSourceRowIndex(grdView.FocusedRowHandle);
            if (currentRowIndex < 0) return;
            if (currentRowIndex + 1 >= grdView.DataRowCount) return;

            IEnumerable<ProductOrderItemGrid_DapperDATA> my_MyMemTableCustomerGroup = grdView.GridControl.DataSource as IEnumerable<ProductOrderItemGrid_DapperDATA>;
            var myList = my_MyMemTableCustomerGroup.ToList();
            ProductOrderItemGrid_DapperDATA currentRow = grdView.GetRow(currentRowIndex) as ProductOrderItemGrid_DapperDATA;
            // Inserting at DataRowCount appends a copy before the original is removed. With 5
            // items and index 1, the insert puts the item at index 5 and RemoveAt(1) shifts it to
            // index 4, the last slot.
            myList.Insert(grdView.DataRowCount, currentRow);
            myList.RemoveAt(currentRowIndex);
            // The order data and the grid now share the same new list, so later edits to the grid
            // show up in the order.
            my_ProductOrderDATA.TheProductOrderItemGrid_Dapper = myList;
            grdView.GridControl.DataSource = myList;
            // ForceInitialize binds the new source immediately, so the focused row handle set next
            // refers to the reordered rows.
            grdView.GridControl.ForceInitialize();
            grdView.FocusedRowHandle = (grdView.DataRowCount) - 1;
            grdView.SelectRow(grdView.FocusedRowHandle);
        }

        /// <summary>
        /// Moves the focused item to a 1-based position entered by the user. The same sort, group
        /// and filter clearing as the end-of-list move applies first.
        /// </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView grdView = gridView1;
            grdView.GridControl.Focus();
            if (grdView.SortedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کاربر گرامی  : 

جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                grdView.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, @"مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (grdView.GroupedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کاربر گرامی  : 

جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                grdView.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, @"گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (grdView.SortedColumns.Count > 0) return;
            if (grdView.GroupedColumns.Count > 0) return;
            grdView.ClearColumnsFilter();
            grdView.ApplyFindFilter(string.Empty);
            grdView.FindFilterText = string.Empty;
            int currentRowIndex = grdView.GetDataSourceRowIndex(grdView.FocusedRowHandle);
            if (currentRowIndex < 0) return;

            GetDecimalValueForm myForm2 = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (myForm2.ShowDialog() == DialogResult.OK)
            {
                // The entered decimal is truncated by the int cast (3.9 becomes 3). Positions
                // below 1 or above the row count, and the row's own position, leave the list
                // unchanged.
                if ((int)myForm2.myValue <= 0) return;
                if ((int)myForm2.myValue > grdView.DataRowCount) return;
                if (currentRowIndex == (int)myForm2.myValue - 1) return;

                IEnumerable<ProductOrderItemGrid_DapperDATA> my_MyMemTableCustomerGroup = grdView.GridControl.DataSource as IEnumerable<ProductOrderItemGrid_DapperDATA>;
                var myList = my_MyMemTableCustomerGroup.ToList();
                ProductOrderItemGrid_DapperDATA currentRow = grdView.GetRow(currentRowIndex) as ProductOrderItemGrid_DapperDATA;
                // When moving forward, the copy goes one slot past the target so that removing the
                // original lands it on the target. With [a,b,c,d,e], b at index 1 and target 4:
                // insert at 4 gives [a,b,c,d,b,e], RemoveAt(1) gives [a,c,d,b,e].
                if (currentRowIndex < (int)myForm2.myValue - 1)
                {
                    myList.Insert((int)myForm2.myValue, currentRow);
                    myList.RemoveAt(currentRowIndex);
                }
                else
                {
                    // When moving backward, the insert shifts the original one place right, so it
                    // is removed at currentRowIndex + 1. With d at index 3 and target 2: insert at
                    // 1 gives [a,d,b,c,d,e], RemoveAt(4) gives [a,d,b,c,e].
                    myList.Insert((int)myForm2.myValue - 1, currentRow);
                    myList.RemoveAt(currentRowIndex + 1);
                }
                my_ProductOrderDATA.TheProductOrderItemGrid_Dapper = myList;
                grdView.GridControl.DataSource = myList;
                grdView.GridControl.ForceInitialize();
                // The target position is 1-based and row handles are 0-based, so focus goes to
                // myValue - 1.
                grdView.FocusedRowHandle = (int)myForm2.myValue - 1;
                grdView.SelectRow(grdView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Swaps the focused item with the one above it, using the same prompts and filter clearing
        /// as the other reorder actions.
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView grdView = gridView1;
            grdView.GridControl.Focus();
            if (grdView.SortedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کاربر گرامی  : 

جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                grdView.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, @"مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (grdView.GroupedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کاربر گرامی  : 

جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                grdView.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, @"گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (grdView.SortedColumns.Count > 0) return;
            if (grdView.GroupedColumns.Count > 0) return;
            grdView.ClearColumnsFilter();
            grdView.ApplyFindFilter(string.Empty);
            grdView.FindFilterText = string.Empty;
            int currentRowIndex = grdView.GetDataSourceRowIndex(grdView.FocusedRowHandle);
            // Index 0 is excluded along with negatives, because the first row has no row above it.
            if (currentRowIndex <= 0) return;

            IEnumerable<ProductOrderItemGrid_DapperDATA> my_MyMemTableCustomerGroup = grdView.GridControl.DataSource as IEnumerable<ProductOrderItemGrid_DapperDATA>;
            var myList = my_MyMemTableCustomerGroup.ToList();
            ProductOrderItemGrid_DapperDATA currentRow = grdView.GetRow(currentRowIndex) as ProductOrderItemGrid_DapperDATA;
            // Inserting at index - 1 pushes the original down one slot before it is removed. With
            // c at index 2: insert at 1 gives [a,c,b,c,d,e], RemoveAt(3) gives [a,c,b,d,e].
            myList.Insert(currentRowIndex - 1, currentRow);
            myList.RemoveAt(currentRowIndex + 1);
            my_ProductOrderDATA.TheProductOrderItemGrid_Dapper = myList;
            grdView.GridControl.DataSource = myList;
            grdView.GridControl.ForceInitialize();
            grdView.FocusedRowHandle = currentRowIndex - 1;
            grdView.SelectRow(grdView.FocusedRowHandle);
        }

        private void barButtonItem_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView grdView = gridView1;
            grdView.GridControl.Focus();
            if (grdView.SortedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کاربر گرامی  : 

جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                grdView.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, @"مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (grdView.GroupedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کاربر گرامی  : 

جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                grdView.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, @"گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (grdView.SortedColumns.Count > 0) return;
            if (grdView.GroupedColumns.Count > 0) return;

            grdView.ClearColumnsFilter();
            grdView.ApplyFindFilter(string.Empty);
            grdView.FindFilterText = string.Empty;
            int currentRowIndex = grdView.GetDataSourceRowIndex(grdView.FocusedRowHandle);
            if (currentRowIndex < 0) return;
            if (currentRowIndex + 1 >= grdView.DataRowCount) return;

            IEnumerable<ProductOrderItemGrid_DapperDATA> my_MyMemTableCustomerGroup = grdView.GridControl.DataSource as IEnumerable<ProductOrderItemGrid_DapperDATA>;
            var myList = my_MyMemTableCustomerGroup.ToList();
            ProductOrderItemGrid_DapperDATA currentRow = grdView.GetRow(currentRowIndex) as ProductOrderItemGrid_DapperDATA;
            // The copy goes two slots ahead because removing the original shifts it back one. With
            // b at index 1: insert at 3 gives [a,b,c,b,d,e], RemoveAt(1) gives [a,c,b,d,e], and
            // focus moves to index 2.
            myList.Insert(currentRowIndex + 2, currentRow);
            myList.RemoveAt(currentRowIndex);
            my_ProductOrderDATA.TheProductOrderItemGrid_Dapper = myList;
            grdView.GridControl.DataSource = myList;
            grdView.GridControl.ForceInitialize();
            grdView.FocusedRowHandle = currentRowIndex + 1;
            grdView.SelectRow(grdView.FocusedRowHandle);

        }


        /// <summary>
        /// Opens the customer ledger preview for the chosen customer. It does nothing when no
        /// customer is selected, or when the user has neither the MoienCustomer nor the SuperVisor
        /// permission.
        /// </summary>
        private void barButtonItem_MoienOfCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                if (HomePageForm.CurrentUser_Data.MoienCustomer == false && HomePageForm.CurrentUser_Data.SuperVisor == false) return;
                try
                {
                    // Converting EditValue or building the report can throw; the catch shows the
                    // exception message instead of closing the form.
                    MoienOfCustomer_PreviewReport MyForm = new MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_Customer.EditValue), true);
                    MyForm.ShowDialog();
                }
                catch (Exception ext)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ext.Message);
                }
            }
        }

        /// <summary>
        /// GetMySetting runs after the settings dialog closes, so changed values take effect on
        /// this open form without reopening it.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm myForm = new SoftWareSettingForm();
                myForm.ShowDialog();
                GetMySetting();
            }
            catch (Exception ext)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ext.Message);
            }
            
        }

        /// <summary>
        /// Loads the settings the form uses into its fields. m_SoftwareSettingDA supplies values by
        /// setting name. m_MyPcDefaultDA values are also keyed by this machine's host name, trimmed
        /// and lowercased so the same computer always matches the same key.
        /// </summary>
        private void GetMySetting()
        {
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
            UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
            UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
            UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
            UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");
            DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
            LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");
            GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
            FewOneAtInvoice= m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");
            // The setting picks the editor for both code columns. When the search is shown, both
            // columns share the popup container editor. Otherwise each column gets its own plain
            // text editor.
            if (DontShowSearchProduct == false)
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            }
            else
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;
            }
            
        }

        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangeSpecification();
        }
        /// <summary>
        /// Opens the form that sets up the focused row's product in other warehouses. The user
        /// needs the OtherAnbar or SuperVisor permission.
        /// </summary>
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.OtherAnbar == false && HomePageForm.CurrentUser_Data.SuperVisor == false) return;
            object AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            // Convert.ToString returns an empty string for null, so rows without both ids, such as
            // an empty new row, are skipped.
            if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
            {
                // The product-warehouse record is read again from the database. A null result
                // means it no longer exists, and a network-error message is shown.
                var my_Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(AnbarId), Convert.ToInt32(ProductId));
                if (my_Product_AnbarData != null)
                {
                    // Products whose Model equals this marker string get a message instead of the
                    // form. The message says service items need no setup in other warehouses.
                    if (my_Product_AnbarData.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm MyForm = new ProductInOtherAnbarForm(my_Product_AnbarData);
                        MyForm.ShowDialog();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کالای مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                }
            }
        }
        private void barButtonItem_Calculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myCalc();
        }

        /// <summary>
        /// Starts the calculator from the system directory. Any failure to start it is caught and
        /// ignored, so the form keeps working.
        /// </summary>
        private void myCalc()
        {
            try
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory + @"\calc.exe");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the stock card report for the focused row's product and warehouse. The user needs
        /// the ShowProductKardex or SuperVisor permission.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.ShowProductKardex == false && HomePageForm.CurrentUser_Data.SuperVisor == false) return;
            var myHandle = gridView1.FocusedRowHandle;
            // The handle check excludes invalid handles, the auto-filter row, and any handle that
            // is not a data row, such as group rows, before cell values are read.
            if (myHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && myHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(myHandle))
            {
                object AnbarId = gridView1.GetRowCellValue(myHandle, gridView1.Columns["AnbarId"]);
                object ProductId = gridView1.GetRowCellValue(myHandle, gridView1.Columns["ProductId"]);
                if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
                {
                    var myAnbarId = Convert.ToInt32(AnbarId);
                    var myProductId = Convert.ToInt32(ProductId);
                    // If the record has been deleted since the grid was loaded, the lookup returns
                    // null and a network-error message is shown instead of the report.
                    var my_Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, myProductId);
                    if (my_Product_AnbarData != null)
                    {
                        ProductKardex_PreviewReport MyForm = new ProductKardex_PreviewReport(my_Product_AnbarData, false);
                        MyForm.ShowDialog();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کالای مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                    }
                }
            }
        }
        /// <summary>
        /// Clears the Description cell of the focused row, but only on rows that have both a
        /// warehouse id and a product id.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", "");
            }
        }

        /// <summary>
        /// Applies one entered quantity to every invoice row after a Yes/No confirmation.
        /// Cancelling either dialog changes nothing.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm MyForm = new GetFloatValueForm("تعداد : ", "");
            if (MyForm.ShowDialog() == DialogResult.OK)
            {
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کاربر گرامی : 

آیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", @"اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        decimal myff = MyForm.myValue;
                        GridView grdView = gridView1;
                        grdView.GridControl.Focus();
                        // Filters and the find panel are cleared first, so DataRowCount includes
                        // rows that were hidden and every row is visited.
                        grdView.ClearColumnsFilter();
                        grdView.ApplyFindFilter(string.Empty);
                        grdView.FindFilterText = string.Empty;
                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            // CallFewChanged runs once for each index from 0 to DataRowCount - 1,
                            // always with the same entered value.
                            CallFewChanged(i, myff);
                        }
                        grdView.GridControl.Focus();
                        // After the loop, focus moves to the new-item row so the user can go on
                        // adding items.
                        grdView.FocusedRowHandle = GridControl.NewItemRowHandle;
                        grdView.SelectRow(GridControl.NewItemRowHandle);
                    }
                }
            }
        }
    }
}
