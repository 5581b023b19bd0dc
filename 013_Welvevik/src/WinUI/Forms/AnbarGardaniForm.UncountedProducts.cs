/*
 * Event handlers for the grid of AnbargardaniItemGrid_DapperDATA rows. They can cut the rows down
 * to those with a negative Exist, replace the rows with a list from a HavalehAnbarList dialog, or
 * append products returned for _SelectedAnbarid that have no row yet, each with Shomaresh set to
 * zero. Each action copies gridControl1.DataSource into a new list, changes that list, then
 * rebinds it with DataSource and ForceInitialize. The loader and the append step then call
 * SelectActiveRowAndColumn. Both grids number their row indicators from 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using Newtonsoft.Json;

namespace Welvevik.WinUI.Forms
{
    public partial class AnbarGardaniForm : MySimpleBasedSizableForm
    {

        private void barButtonItem_DelAllRowElseNegativeExist_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //چون ممکن است فیلتر روی لیست ما باشد و با پاکسازی فیلترها لیستمان تغییر کند پس ابتدا انجام میدهیم و باید فیلترها را پاک کنیم که همه کالاها را روی صفحه ما بتواند ببیند و چک کند و کالاهایی که موجودی دارند و مقدارشان مبنتی و بیشتر از صفر است را حذف نماید 
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا سطرهای با موجودی منفی ، حذف شوند ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Filters only change what the view shows. The list below is always rebuilt from
                // the full DataSource.
                gridView1.ClearColumnsFilter();
            
                #region حلقه پیمایشی سطرهای موجودی انبار اگر موجودی سطر مثبت باشد حذف میشوند

                // If DataSource is null or not an IEnumerable of this row type, the as-cast gives
                // null and ToList throws ArgumentNullException.
                List<AnbargardaniItemGrid_DapperDATA> list = (gridControl1.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList();
                bool isRemovedSomeItem = false;
                for (int rowCounter = 0; rowCounter < list.Count; rowCounter++)
                {
                    // Only rows with a negative Exist survive. Zero counts as removable.
                    if (list[rowCounter].Exist >=0)
                    {
                        list.RemoveAt(rowCounter);
                        // After RemoveAt, the next element moves into the current index, so the
                        // counter steps back to check it. For Exist values [2, -1, 0]: index 0 is
                        // removed, giving [-1, 0]; -1 is kept; 0 is removed, leaving [-1].
                        rowCounter--;
                        isRemovedSomeItem = true;
                    }
                }
                // When no row was removed, the grid keeps its current source, but its filters are
                // still cleared.
                if (isRemovedSomeItem)
                {
                    gridControl1.DataSource = list;
                    gridControl1.ForceInitialize();
                }


                #endregion


            }
        }


        #region popupContainerControl_ProductCode

        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            // Closes the popup that owns this container, so the editor that opened it handles the
            // close.
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        #endregion popupContainerControl_ProductCode



        private void barButtonItem_LoadFromHavalehByneAnbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The dialog is scoped to the selected _SelectedAnbarid; the meaning of the true flag
            // is set inside HavalehAnbarList.
            HavalehAnbarList _HavalehAnbarList = new HavalehAnbarList(true, _SelectedAnbarid);
            if (_HavalehAnbarList.ShowDialog() == DialogResult.OK)
            {

                List<AnbargardaniItemGrid_DapperDATA> selectedAnbarGardaniItemGrid_DapperDATAList = (_HavalehAnbarList.my_AnbargardaniItemData);
                // Replaces all current grid rows with the rows chosen in the dialog. Rows already
                // in the grid are not merged with them.
                gridControl1.DataSource = selectedAnbarGardaniItemGrid_DapperDATAList;
                gridControl1.ForceInitialize();
                SelectActiveRowAndColumn();

            }
        }


        private void barButtonItem_AddShomareshNashodehWithZeroExist_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the delete prompt, the default button here is No (Button2), so pressing Enter
            // cancels.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا میخواهید کالاهایی را که در لیست شمارش انبارگردانی وجود نداشته را با موجودی صفر به انتهای لیست شمارش اضافه نمایید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                AddShomareshNashodehWithZeroExist_Proc();

            }
        }


        /// <summary>
        /// Appends rows only when the view has no sorting and no grouping. If either is active, the
        /// user is asked to clear it. When the user agrees, the method clears it and returns, so
        /// the command must be run again. When the user declines, the later checks return without
        /// any message.
        /// </summary>
        private void AddShomareshNashodehWithZeroExist_Proc()
        {
            DevExpress.XtraGrid.Views.Grid.GridView aGridView = gridView1;
            aGridView.GridControl.Focus();

            #region چک کردن مرتب سازی

            // Rows are appended at the end of the list. Row indicators show list positions only in
            // an unsorted, ungrouped view, and the row number reported at the end depends on that.
            if (aGridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    aGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            #endregion


            #region چک کردن گروه بندی

            if (aGridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    aGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            #endregion

            #region چک کردن مرتب سازی

            // These repeat checks catch the case where the user declined to clear sorting or
            // grouping above.
            if (aGridView.SortedColumns.Count > 0)
            {
                return;
            }

            #endregion

            #region چک کردن گروه بندی

            if (aGridView.GroupedColumns.Count > 0)
            {
                return;
            }

            #endregion

            List<AnbargardaniItemGrid_DapperDATA> Existed_AnbargardaniItemGrid_DapperDATAList = (gridControl1.DataSource as IEnumerable<AnbargardaniItemGrid_DapperDATA>).ToList(); 

            #region بازیابی لیست کالاهای دارای موجودی 

            // This is the one-based row number of the first appended row. With 40 existing rows,
            // new rows start at row 41.
            int nextIndex = Existed_AnbargardaniItemGrid_DapperDATAList.Count + 1;
            List<int> allExistedProductIdList = m_Product_AnbarDA.GetExistedProductIdListByAnbarId(_SelectedAnbarid);

            #endregion

            #region حلقه پیمایش کالاهای دارای موجودی و اضافه کردن به لیست شمارش ای که موجودیت هم در لیست شمارش وجود نداشته باشدبا موجودی صفر

            int added_ALLExistedProduct_Count = 0;
            for (int productIdCounter = 0; productIdCounter < allExistedProductIdList.Count; productIdCounter++)
            {
                int productId = allExistedProductIdList[productIdCounter];
                bool isExisted_My_Product_AnbarDATA_List = false;
                // A linear search over the growing list for each product id. If the id list
                // contains an id twice, the second copy finds the row added for the first and is
                // skipped.
                for (int my_Product_AnbarDATA_ListCounter = 0; my_Product_AnbarDATA_ListCounter < Existed_AnbargardaniItemGrid_DapperDATAList.Count; my_Product_AnbarDATA_ListCounter++)
                {
                    int theDataProductId = Existed_AnbargardaniItemGrid_DapperDATAList[my_Product_AnbarDATA_ListCounter].ProductId;
                    if (productId == theDataProductId)
                    {
                        isExisted_My_Product_AnbarDATA_List = true;
                        break;
                    }
                }

                if (!isExisted_My_Product_AnbarDATA_List)
                {
                    // Makes one data-access call for each product that has no row yet.
                    Product_AnbarDATA Product_AnbarDATA_obj = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid, productId);
                    // Products whose Model equals this marker string are neither added nor
                    // counted.
                    if (Product_AnbarDATA_obj.TheProduct.Model != "#*Not_Article*#")
                    {
                        AnbargardaniItemGrid_DapperDATA anbargardaniItemGrid_DapperDATA = new AnbargardaniItemGrid_DapperDATA();
                        anbargardaniItemGrid_DapperDATA.Product_AnbarId = Product_AnbarDATA_obj.Product_AnbarId;
                        anbargardaniItemGrid_DapperDATA.AnbarId = _SelectedAnbarid;
                        anbargardaniItemGrid_DapperDATA.ProductId = productId;
                        // Reads through TheProduct, theProductSubGroup, TheProductMainGroup and
                        // theUOM with no null checks, so each of them must be loaded by
                        // GetByAnbarIdProductIdByDapper.
                        anbargardaniItemGrid_DapperDATA.ProductMainGroupName = Product_AnbarDATA_obj.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                        anbargardaniItemGrid_DapperDATA.ProductSubGroupName = Product_AnbarDATA_obj.TheProduct.theProductSubGroup.ProductSubGroupName;
                        anbargardaniItemGrid_DapperDATA.ProductCode = Product_AnbarDATA_obj.TheProduct.ProductCode;
                        anbargardaniItemGrid_DapperDATA.ProductFanniCode = Product_AnbarDATA_obj.TheProduct.ProductFanniCode;
                        anbargardaniItemGrid_DapperDATA.ProductName = Product_AnbarDATA_obj.TheProduct.ProductName;
                        anbargardaniItemGrid_DapperDATA.UOMName = Product_AnbarDATA_obj.TheProduct.theUOM.UOMName;
                        anbargardaniItemGrid_DapperDATA.Exist = Product_AnbarDATA_obj.Exist;
                        // The row shows the stored Exist against a Shomaresh of zero, so it
                        // appears as present in the data but not counted.
                        anbargardaniItemGrid_DapperDATA.Shomaresh = 0;



                        Existed_AnbargardaniItemGrid_DapperDATAList.Add(anbargardaniItemGrid_DapperDATA);
                        added_ALLExistedProduct_Count++;
                    }
                }
            }

            #endregion

            // The summary appears only when rows were added. The grid is rebound in every case
            // that reaches this point.
            if (added_ALLExistedProduct_Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "به تعداد " + added_ALLExistedProduct_Count.ToString() + " کالا از ردیف " + nextIndex.ToString() + " به بعد به لیست شمارش اضافه شده که در نرم افزار موجودی دارد ولی در انبار موجود نبوده است ");
            }

            gridControl1.DataSource = Existed_AnbargardaniItemGrid_DapperDATAList;
            gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();
        }


        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
            {
                return;
            }

            // RowHandle is zero-based, so the first data row shows 1. Group rows have negative
            // handles and are skipped above, keeping their default text.
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
            {
                return;
            }

            // Same numbering as the main grid, applied to the grid inside the product code popup.
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        #region Dispose()

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components is disposed only during explicit disposal, while base.Dispose runs on
                // every call.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
