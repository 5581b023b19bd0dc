using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The bill's product search (the code popup and the product lookup of the grid), its settings
    /// and the menu's row and tool items, as the other item forms have them.
    /// </summary>
    partial class GhabzForm
    {
        #region Settings

        /// <summary>
        /// Reads the settings the bill's product entry depends on, and gives both code columns the
        /// search popup or the plain editor.
        /// </summary>
        private void GetMySetting()
        {
            string pc = Dns.GetHostName().Trim().ToLower();
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");

            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(pc, "UseBarcodeReader");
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

            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(pc, "NegativeSale");
            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(pc, "SumTekrariInOwnRow");
            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(pc, "FewOneAtInvoice");
            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(pc, "DontShowSearchProduct");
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
        }

        #endregion

        #region Product search

        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByPartialProductName(string myPartialProductName)
        {
            // Radio index 0 selects the search that needs every word of the name.
            return m_ProductDA.FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(myPartialProductName, radioGroup_InnerSearchTypeInPartialName.SelectedIndex == 0);
        }

        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);
        }

        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);
        }

        /// <summary>
        /// Searches by the code column focused when the popup opened (code or technical code).
        /// </summary>
        private async void RefreshpopupGridByProductCode(string myProductCode)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> mylist = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    mylist = await Task.Run(() => GetproductByCode(myProductCode));
                    break;
                case "ProductFanniCode":
                    mylist = await Task.Run(() => GetproductByFanniCode(myProductCode));
                    break;
            }
            ShowInpopupGrid(mylist);
        }

        private async void RefreshpopupGridByPartialProductName(string myPartialProductName)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            var mylist = await Task.Run(() => GetproductByPartialProductName(myPartialProductName));
            ShowInpopupGrid(mylist);
        }

        /// <summary>
        /// Shows the found rows in the popup grid: the saved layout first, then the key columns and
        /// the columns the kit or the user's rights keep hidden.
        /// </summary>
        private void ShowInpopupGrid(List<ProductSearchInInvoiceFPopupContainerDapperDTO> mylist)
        {
            var view = gridView_PopupContainerEdit_ProductCode;
            gridControl_PopupContainerEdit_ProductCode.DataSource = mylist;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            view.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            view.HideLoadingPanel();
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
                view.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);

            var hidden = new List<string> { "Product_AnbarId", "AnbarId", "ProductId" };
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0) hidden.Add("ProductFanniCode");
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid) hidden.Add("PurchasePrice");
                if (!HomePageForm.CurrentUser_Data.ViewExist) hidden.Add("Exist");
            }
            foreach (var name in hidden)
            {
                var column = view.Columns[name];
                if (column == null) continue;
                column.Visible = false;
                column.OptionsColumn.AllowShowHide = false;
                column.OptionsFilter.AllowFilter = false;
            }
        }

        void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            if (!(sender is PopupContainerEdit)) return;

            // The column focused when the popup opens decides which search runs.
            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;
                case "ProductFanniCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                    break;
                default:
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                    break;
            }
        }

        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            PopupContainerEdit t = sender as PopupContainerEdit;
            if (t == null || e.KeyCode != Keys.Return) return;

            // Enter opens the search only on the new-item row.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is GhabzItemGrid_DapperDATA) return;

            string searchString = Convert.ToString(t.EditValue);
            if (searchString == "") return;

            textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = searchString;
            t.ShowPopup();
            RefreshpopupGridByProductCode(searchString);
        }

        void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is PopupContainerEdit)) return;

            int RowHandle = gridView1.FocusedRowHandle;
            if (RowHandle == GridControl.InvalidRowHandle || RowHandle == GridControl.AutoFilterRowHandle) return;

            // The same '+' quantity key as in the plain code editor.
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                if (!(gridView1.GetRow(RowHandle) is GhabzItemGrid_DapperDATA)) return;

                var f = new ChangeRowFewInvoiceForm();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    CallFewChanged(RowHandle, (decimal)f.myNewFew);
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView1.SelectRow(GridControl.NewItemRowHandle);
                }
                f.Dispose();
            }
        }

        void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode != PopupCloseMode.Normal || !e.AcceptValue) return;

            int rowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
            if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle || !gridView_PopupContainerEdit_ProductCode.IsDataRow(rowHandle))
                return;

            int Product_AnbarIdNew = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "Product_AnbarId"));
            string ProductCodeNew = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "ProductCode"));
            Last_Product_AnbarId_Selected = Product_AnbarIdNew;
            InsertPicked(m_Product_AnbarDA.GetByIdByDapper(Product_AnbarIdNew), ProductCodeNew);

            try
            {
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Adds a picked product as a new row with one of its unit, or says why it cannot.
        /// </summary>
        private void InsertPicked(Product_AnbarDATA theRowNew, string productCode)
        {
            if (theRowNew == null)
            {
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                {
                    try
                    {
                        Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                        Player.Play();
                    }
                    catch (Exception)
                    {
                    }
                }
                XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            if (theRowNew.TheProduct.IsActive == false)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + theRowNew.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            insertProductIntoGridview(theRowNew, theRowNew.TheProduct.UOMId, 1, productCode, true, false, 0, false, 0, false, 0);
            SelectActiveRowAndColumn();
        }

        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            GridLookUpEdit baseEdit = sender as GridLookUpEdit;
            if (baseEdit == null) return;

            // On the new-item row the lookup opens on the last product chosen.
            if (gridView1.FocusedRowHandle == GridControl.NewItemRowHandle && Last_Product_AnbarId_Selected > 0)
            {
                baseEdit.EditValue = Last_Product_AnbarId_Selected;
                SendKeys.Send("{BACKSPACE}");
            }

            baseEdit.Properties.PopulateViewColumns();
            if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
                baseEdit.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            var hidden = new List<string> { "Product_AnbarId", "AnbarId", "ProductId" };
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0) hidden.Add("ProductFanniCode");
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid) hidden.Add("PurchasePrice");
                if (!HomePageForm.CurrentUser_Data.ViewExist) hidden.Add("Exist");
            }
            foreach (var name in hidden)
            {
                var column = baseEdit.Properties.PopupView.Columns[name];
                if (column == null) continue;
                column.Visible = false;
                column.OptionsColumn.AllowShowHide = false;
                column.OptionsFilter.AllowFilter = false;
            }
        }

        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
        {
            var g = sender as GridLookUpEdit;
            if (g == null) return;

            try
            {
                g.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

            if (e.Value == null || e.CloseMode != PopupCloseMode.Normal || !e.AcceptValue) return;

            var theSelectedRow = g.Properties.GetRowByKeyValue(e.Value) as ProductSearchInGhabzDapperDTO;
            if (theSelectedRow == null) return;

            // Choosing the product the focused row already has adds nothing.
            var theRow = gridView1.GetRow(gridView1.FocusedRowHandle) as GhabzItemGrid_DapperDATA;
            if (theRow != null && theRow.Product_AnbarId == theSelectedRow.Product_AnbarId) return;

            Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);
            var theRowNew = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theSelectedRow.AnbarId, theSelectedRow.ProductId);
            InsertPicked(theRowNew, theRowNew?.TheProduct.ProductCode);
        }

        void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == GridControl.InvalidRowHandle) return;
            switch (e.Column.FieldName)
            {
                case "PurchasePrice":
                case "SalePrice":
                case "Exist":
                    e.DisplayText = m_CommonDA.FixedMyNumber(Convert.ToString(e.Value));
                    break;
            }
        }

        private void View_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows are numbered from 1; the new-item and filter rows are not.
            if (sender is GridView && e.Info.IsRowIndicator && e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            var gridlookUpEdit = sender as GridLookUpEdit;
            if (gridlookUpEdit == null) return;
            // Opened after Enter has finished, so the focus change cannot close it again.
            BeginInvoke(new Action(() => gridlookUpEdit.ShowPopup()));
        }

        void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, QueryProcessKeyEventArgs e)
        {
            var gridlookUpEdit = sender as GridLookUpEdit;
            if (gridlookUpEdit == null) return;
            // A key opens the list only while no product is chosen.
            if (gridlookUpEdit.EditValue == null)
                BeginInvoke(new Action(() => gridlookUpEdit.ShowPopup()));
        }

        private void RepositoryItemLookUpEdit_Price_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit LookupEdit = sender as LookUpEdit;
            if (LookupEdit == null) return;
            LookupEdit.Properties.PopulateColumns();
            if (LookupEdit.Properties.Columns.Count > 0)
            {
                LookupEdit.Properties.Columns["Pro_SellTypeId"].Visible = false;
                LookupEdit.Properties.Columns["Price"].FormatString = "N0";
                LookupEdit.Properties.Columns["Price"].FormatType = FormatType.Numeric;
            }
        }

        #endregion

        #region Menu items

        /// <summary>
        /// Asks to clear the sort and the grouping before rows are moved; true when the rows are in
        /// their list order and unfiltered, so row handles and list indexes agree.
        /// </summary>
        private bool RowsInListOrder()
        {
            var View = gridView1;
            View.GridControl.Focus();
            if (View.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n" + "\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                View.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return false;
            }
            if (View.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n" + "\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                View.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return false;
            }
            if (View.SortedColumns.Count > 0 || View.GroupedColumns.Count > 0) return false;

            View.ClearColumnsFilter();
            View.ApplyFindFilter(string.Empty);
            View.FindFilterText = string.Empty;
            return true;
        }

        /// <summary>
        /// Moves the row at list index from to index to, and keeps the focus on it.
        /// </summary>
        private void MoveRow(int from, int to)
        {
            var View = gridView1;
            var list = (View.GridControl.DataSource as IEnumerable<GhabzItemGrid_DapperDATA>).ToList();
            var dataRow = list[from];
            list.RemoveAt(from);
            list.Insert(to, dataRow);
            my_GhabzData.TheGhabzItemGridByDapper = list;

            View.GridControl.DataSource = list;
            View.GridControl.ForceInitialize();
            View.FocusedRowHandle = to;
            View.SelectRow(View.FocusedRowHandle);
        }

        private void barButtonItem_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!RowsInListOrder()) return;
            int RowIndex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (RowIndex <= 0) return;
            MoveRow(RowIndex, RowIndex - 1);
        }

        private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!RowsInListOrder()) return;
            int RowIndex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (RowIndex < 0 || RowIndex + 1 >= gridView1.DataRowCount) return;
            MoveRow(RowIndex, RowIndex + 1);
        }

        private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!RowsInListOrder()) return;
            int RowIndex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (RowIndex < 0) return;

            GetDecimalValueForm TheOrderForm = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (TheOrderForm.ShowDialog() != DialogResult.OK) return;

            // The position is counted from 1; 0, one past the rows or the row's own place move
            // nothing.
            int position = (int)TheOrderForm.myValue;
            if (position <= 0 || position > gridView1.DataRowCount || position - 1 == RowIndex) return;
            MoveRow(RowIndex, position - 1);
        }

        private void barButtonItem_DelOneRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            int i = gridView1.FocusedRowHandle;
            if (i == GridControl.InvalidRowHandle || i == GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(i)) return;

            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel")
                && XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;

            var list = (gridView1.GridControl.DataSource as IEnumerable<GhabzItemGrid_DapperDATA>).ToList();
            list.RemoveAt(gridView1.GetDataSourceRowIndex(i));
            my_GhabzData.TheGhabzItemGridByDapper = list;
            gridControl1.DataSource = list.ToArray();
            gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();
        }

        private void barButtonItem_MoienOfCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A bill has no customer: the ledger opens for the user to choose one.
            if (HomePageForm.CurrentUser_Data.MoienCustomer == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;
            try
            {
                new MoienOfCustomer_PreviewReport(false).ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_SoftwareSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                new SoftWareSettingForm().ShowDialog();
                // The settings may change which products are offered.
                if (NewMode)
                    RefreshNewModeProductListInRepositoryProductId();
                else
                    RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_Calculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory + @"\" + "calc.exe");
            }
            catch (Exception)
            {
            }
        }

        private void barButtonItem_Kardex_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.ShowProductKardex == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;
            int i = gridView1.FocusedRowHandle;
            if (i == GridControl.InvalidRowHandle || i == GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(i)) return;

            object objAnbarId = gridView1.GetRowCellValue(i, "AnbarId");
            object objProductId = gridView1.GetRowCellValue(i, "ProductId");
            if (Convert.ToString(objAnbarId) == "" || Convert.ToString(objProductId) == "") return;

            var my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(objAnbarId), Convert.ToInt32(objProductId));
            if (my_Product_AnbarDATA != null)
                new ProductKardex_PreviewReport(my_Product_AnbarDATA, false).ShowDialog();
            else
                XtraMessageBox.Show(this, @"کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
        }

        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            var form = new InsertBarcodeFromtextFileToAnbarFORM(true);
            if (form.ShowDialog() != DialogResult.OK) return;

            foreach (var row in form.myList)
            {
                int _AnbarId = Convert.ToInt32(row.AnbarId);
                int _ProductId = Convert.ToInt32(row.ProductId);
                decimal _Few = Convert.ToDecimal(row.Few);
                // A code found in no store is skipped.
                if (_AnbarId <= 0 || _ProductId <= 0) continue;

                var _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                insertProductIntoGridview(_Product_AnbarDATA, _Product_AnbarDATA.TheProduct.UOMId, 1, _Product_AnbarDATA.TheProduct.ProductCode, true, true, _Few, false, 0, false, 0);
            }
            SelectActiveRowAndColumn();
        }

        private void barButtonItem_GetProductListFromExcellFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!RowsInListOrder()) return;

            var form = new ImportProductFromExcelForm("F");
            if (form.ShowDialog() != DialogResult.OK) return;

            if (NewMode)
                RefreshNewModeProductListInRepositoryProductId();
            else
                RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);

            // The file's rows replace the bill's rows.
            myJustDelAllRow();
            foreach (ProductListWithFewAfterLoadExcellFileDTO row in form._ProductListWithFewAfterLoadExcellFile)
            {
                var _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(row.AnbarId, row.ProductId);
                if (_Product_AnbarDATA == null) continue;
                insertProductIntoGridview(_Product_AnbarDATA, _Product_AnbarDATA.TheProduct.UOMId, 1, _Product_AnbarDATA.TheProduct.ProductCode, true, true, row.Few, false, 0, false, 0);
            }
            SelectActiveRowAndColumn();
        }

        #endregion
    }
}
