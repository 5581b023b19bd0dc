/*
 * Toolbar and grid handlers for the form's gridView1, which lists formula items of a production
 * invoice; most of them act on the focused row. The move handlers reorder a copy of the bound
 * list, then assign it both to my_Invoice_TolidDATA.TheTolidFormula and to the grid, so the model
 * and the grid share one list. The product handlers read AnbarId and ProductId from the focused
 * row and fetch the stock record again before opening a dialog. The popup menu handler focuses the
 * right-clicked row first, so menu items act on that row. The average-price handler recomputes a
 * product's average purchase price from its opening stock and its invoices, then stores it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTolidFromFormulaForm : MySimpleBasedSizableForm
    {

        #region ======================بازسازی=============

        /// <summary>
        /// Moves the focused item one place up. Sorting or grouping must be off, because the move
        /// works on data-source indexes while the focused row is set by row handle. Those two only
        /// match when the view shows rows in list order.
        /// </summary>
        void barButtonItem_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView ProductView = this.gridView1;
            ProductView.GridControl.Focus();
            Int32 DeltaRow;

            // If the user answers Yes, sorting is cleared and the handler returns, so a second
            // click does the move. If the user answers No, the check further down stops the
            // handler.
            if (ProductView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                    ) == System.Windows.Forms.DialogResult.Yes)
                {
                    ProductView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (ProductView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                    ) == System.Windows.Forms.DialogResult.Yes)
                {
                    ProductView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            // These checks stop the move when the user refused to clear sorting or grouping.
            if (ProductView.SortedColumns.Count > 0)
                return;
            if (ProductView.GroupedColumns.Count > 0)
                return;
            DeltaRow = ProductView.GetDataSourceRowIndex(ProductView.FocusedRowHandle);
            // Index 0 is already the first item, and a negative index means no data row is
            // focused, so nothing moves.
            if (DeltaRow <= 0)
                return;

            // ToList gives a new list, so the reorder happens on that copy and not on the object
            // the grid currently shows.
            List<TolidFormulaItemFromFormulaGrid_DapperDATA> List1 = (ProductView.GridControl.DataSource as IEnumerable<TolidFormulaItemFromFormulaGrid_DapperDATA>).ToList();
            TolidFormulaItemFromFormulaGrid_DapperDATA pro = ProductView.GetRow(ProductView.FocusedRowHandle) as TolidFormulaItemFromFormulaGrid_DapperDATA;

            // Inserting the item above its old place pushes the old copy down by one, to DeltaRow
            // + 1, where it is then removed. For [A,B,C] with C at index 2: insert at 1 gives
            // [A,C,B,C], and removing index 3 gives [A,C,B].
            List1.Insert(DeltaRow - 1, pro);
            List1.RemoveAt(DeltaRow + 1);
            // The model and the grid get the same reordered list, so a later save and the display
            // agree.
            this.my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper = List1;
            ProductView.GridControl.DataSource = List1;
            // ForceInitialize makes the grid build its rows from the new source before the focus
            // is set below.
            ProductView.GridControl.ForceInitialize();
            ProductView.FocusedRowHandle = DeltaRow - 1;
            ProductView.SelectRow(ProductView.FocusedRowHandle);


        }

        /// <summary>
        /// Moves the focused item one place down. It uses the same sorting and grouping checks as
        /// the move up, for the same reason.
        /// </summary>
        void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView ProductView = gridView1;
            ProductView.GridControl.Focus();
            Int32 DeltaRow;

            if (ProductView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                    ) == System.Windows.Forms.DialogResult.Yes)
                {
                    ProductView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (ProductView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1
                    ) == System.Windows.Forms.DialogResult.Yes)
                {
                    ProductView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (ProductView.SortedColumns.Count > 0)
                return;
            if (ProductView.GroupedColumns.Count > 0)
                return;
            DeltaRow = ProductView.GetDataSourceRowIndex(ProductView.FocusedRowHandle);
            List<TolidFormulaItemFromFormulaGrid_DapperDATA> List1 = (ProductView.GridControl.DataSource as IEnumerable<TolidFormulaItemFromFormulaGrid_DapperDATA>).ToList();
            // Returns when no data row is focused or the item is already last. DeltaRow + 1 must
            // be a valid index for the swap.
            if (DeltaRow < 0 || DeltaRow + 1 >= List1.Count)
                return;

            TolidFormulaItemFromFormulaGrid_DapperDATA pro = ProductView.GetRow(ProductView.FocusedRowHandle) as TolidFormulaItemFromFormulaGrid_DapperDATA;

            // The item is inserted one slot past its neighbour, and then the original is removed
            // at DeltaRow. For [A,B,C] with A at index 0: insert at 2 gives [A,B,A,C], and
            // removing index 0 gives [B,A,C].
            List1.Insert(DeltaRow + 2, pro);
            List1.RemoveAt(DeltaRow);

            this.my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper = List1;

            ProductView.GridControl.DataSource = List1;
            ProductView.GridControl.ForceInitialize();
            ProductView.FocusedRowHandle = DeltaRow + 1;
            ProductView.SelectRow(ProductView.FocusedRowHandle);
        }


        /// <summary>
        /// Opens the settings dialog modally. Any exception shows only its message.
        /// </summary>
        void barButtonItem_SoftwareSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm frm = new SoftWareSettingForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(this, ex.Message);
            }
        }

        void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeSpecification();

        }
        /// <summary>
        /// Opens the product editor for the focused row and may copy the product's sale price back
        /// into the row.
        /// </summary>
        void ChangeSpecification()
        {
            // The user needs EditProduct or SuperVisor. Without either, nothing happens.
            if (!HomePageForm.CurrentUser_Data.EditProduct)
                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                    return;

            // Returns only when "SubServer" is found after the first character of _Kit. A match at
            // index 0, or no match, lets the edit go on.
            if (SplashForm._Kit.IndexOf("SubServer") > 0)
            {
                return;
            }


            object AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            // Convert.ToString turns null into an empty string, and DBNull also turns into one, so
            // a row with a missing id is skipped.
            if (System.Convert.ToString(AnbarId) == "" || System.Convert.ToString(ProductId) == "")
                return;


            // The stock record is read again from the database. A null result means it no longer
            // exists, and the user is told so.
            Product_AnbarDATA _MyData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(System.Convert.ToInt32(AnbarId), System.Convert.ToInt32(ProductId));


            if (_MyData == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // Products whose Model equals this marker string open the service editor. All others
            // open the normal product editor.
            if (_MyData.TheProduct.Model == "#*Not_Article*#")
            {
                ProductKhadamatForm frm = new ProductKhadamatForm(_MyData, true);
                frm.ShowDialog();

                int UOMId;

                UOMId = System.Convert.ToInt32(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "UOMId"));
                // SalePrice is written to PhiForoshInKharidInvoice only when the product's unit
                // matches the row's unit. A price kept for one unit would be wrong for a row in
                // another unit.
                if (_MyData.TheProduct.UOMId == UOMId)
                    this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "PhiForoshInKharidInvoice", _MyData.TheProduct.SalePrice);



            }
            else
            {
                ProductForm frm = new ProductForm(_MyData, true);
                frm.ShowDialog();

                int UOMId;
                UOMId = System.Convert.ToInt32(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "UOMId"));
                if (_MyData.TheProduct.UOMId == UOMId)
                    this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "PhiForoshInKharidInvoice", _MyData.TheProduct.SalePrice);

            }


        }


        /// <summary>
        /// Opens the dialog for defining the focused product in other warehouses. The user needs
        /// OtherAnbar or SuperVisor.
        /// </summary>
        void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.OtherAnbar)
                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                    return;

            object AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            if (System.Convert.ToString(AnbarId) == "" || System.Convert.ToString(ProductId) == "")
                return;


            Product_AnbarDATA _MyData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(System.Convert.ToInt32(AnbarId), System.Convert.ToInt32(ProductId));
            if (_MyData == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // Products with the service marker get a message instead of the dialog.
            if (_MyData.TheProduct.Model == "#*Not_Article*#")
            {
                XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
            }
            else
            {
                ProductInOtherAnbarForm frm = new ProductInOtherAnbarForm(_MyData);
                frm.ShowDialog();
            }


        }



        void barButtonItem_Calculator_ItemClick(object sender, ItemClickEventArgs e)
        {

            myCalc();
        }
        /// <summary>
        /// Starts the calculator from the system directory. Any failure is swallowed, so a missing
        /// executable shows nothing.
        /// </summary>
        void myCalc()
        {
            try
            {
                Process.Start(Environment.SystemDirectory + "\\calc.exe");
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Recomputes the average purchase price of the focused product after a Yes/No
        /// confirmation. The confirmation shows the current average formatted with invariant
        /// culture.
        /// </summary>
        void barButtonItem_EditAvePrice_ItemClick(object sender, ItemClickEventArgs e)
        {

            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            // Rejects the invalid handle, the auto-filter row and group rows, so only real items
            // are processed.
            if (focusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || focusedRowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(focusedRowHandle))
                return;
            object AnbarId, ProductId;
            AnbarId = this.gridView1.GetRowCellValue(focusedRowHandle, gridView1.Columns["AnbarId"]);
            ProductId = this.gridView1.GetRowCellValue(focusedRowHandle, gridView1.Columns["ProductId"]);
            System.Int32 _AnbarId;


            if (AnbarId == null || ProductId == null)
                return;

            _AnbarId = Convert.ToInt32(AnbarId);
            int _ProductId = Convert.ToInt32(ProductId);
            ProductData _MyPro;
            _MyPro = m_ProductDA.GetByIdByDapper(_ProductId);
            if (_MyPro == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            if (XtraMessageBox.Show("کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟" +
                "\nکالای انتخابی شما = " + _MyPro.ProductName + " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(_MyPro.AvePurchasePrice.ToString(CultureInfo.InvariantCulture)), " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                return;


            // The wait form is closed in finally, so it also goes away when the recomputation
            // throws. The success message then does not appear.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true);
            try
            {
                this.ChangeAveForOneProduct(_MyPro);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }

            XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");

        }
        /// <summary>
        /// The average starts from opening stock: FirstPurchasePrice × FirstExist, over FirstExist
        /// units. Each K invoice adds its value and quantity, and every other type subtracts them.
        /// The result, sum ÷ quantity, is stored with UpdateAvePurchasePrice.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {

            decimal ExistNow;
            Product_AnbarDATA _Pro_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId);
            // With no stock record for this warehouse and product there is no opening stock, so
            // nothing is updated.
            if (_Pro_Anbar == null)
                return;
            ExistNow = _Pro_Anbar.FirstExist;
            decimal Black_Invoice_SumPrice = _Mypro.FirstPurchasePrice * ExistNow;
            System.Data.DataSet ds;
            ds = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            // Without K/X invoices, the opening price is stored only if there are also no T or J
            // production invoices for the product. In every case the method returns here.
            if (ds.Tables["Invoice"].Rows.Count == 0)//اگر فاکتوری برای کالای مورد نظر یافت نشد
            {
                // A zero quantity becomes 1 with a zero sum, so the division cannot fail and the
                // stored average is 0. For example, FirstExist 10 at price 5 gives 50 / 10 = 5.
                if (ExistNow == 0)
                {
                    ExistNow = 1;
                    Black_Invoice_SumPrice = 0;
                }
                System.Data.DataSet dsT = m_Invoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                System.Data.DataSet dsJ = m_Invoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                if (dsT.Tables["Invoice_Tolid"].Rows.Count == 0 && dsJ.Tables["Invoice_Tolid"].Rows.Count == 0)
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, Black_Invoice_SumPrice / ExistNow);
                return;
            }
            for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)// برای تمام فاکتور های موجود در تاریخ جست و جو شده
            {

                decimal _Price;
                _Price = 0;
                decimal _Few;
                _Few = 0;

                decimal Factor;
                Factor = 1;

                // The conversion factor comes from the product–unit record of the invoice row. A
                // record with Pro_UOMId 0 counts as no conversion, with factor 1.
                Pro_UOMDATA _Pro_UOMData = m_ProUOMDA.GetByProductId_UOMId(System.Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["ProductId"]), System.Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["UOMId"]));
                if (_Pro_UOMData.Pro_UOMId == 0)
                    Factor = 1;
                else
                    Factor = _Pro_UOMData.ConvertionFactor;

                // Only the discount is divided by Few before it is subtracted from price. The
                // result is then scaled by Few and divided by the unit's conversion factor. With
                // Few 4, price 10, discount 8 and factor 2, this gives 4 * (10 - 8/4) / 2 = 16. A
                // row with Few 0 adds no value.
                _Price = System.Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]) == 0 ? 0 : (System.Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]) *
                   (System.Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["price"]) - System.Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["DiscountValue"])
                   / System.Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]))
                   / Factor);


                // The quantity is added as Few with no conversion factor, while _Price above is
                // divided by Factor.
                _Few = System.Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]);

                // Only type "K" increases value and stock. Any other type in the set decreases
                // both. For example, opening 50 for 10 units plus a K row worth 16 with Few 4
                // gives 66 for 14 units.
                if (ds.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                {
                    Black_Invoice_SumPrice = Black_Invoice_SumPrice + _Price;
                    ExistNow = ExistNow + _Few;
                }
                else
                {
                    Black_Invoice_SumPrice = Black_Invoice_SumPrice - _Price;
                    ExistNow = ExistNow - _Few;
                }


            }
            // Same guard as above: if the invoices cancel the stock to zero, the stored average is
            // 0 instead of a division by zero.
            if (ExistNow == 0)
            {
                ExistNow = 1;
                Black_Invoice_SumPrice = 0;
            }
            // Both totals are made positive before dividing. A negative sum and a negative
            // quantity, such as −30 and −3, still give 10.
            Black_Invoice_SumPrice = Math.Abs(Black_Invoice_SumPrice);
            ExistNow = Math.Abs(ExistNow);
            m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, Black_Invoice_SumPrice / ExistNow);
            ds = null;
            return;
        }


        /// <summary>
        /// Opens the kardex preview for the focused item's stock record. The user needs
        /// ShowProductKardex or SuperVisor.
        /// </summary>
        void barButtonItem_Kardex_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.ShowProductKardex)
                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                    return;

            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if (focusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle
                || focusedRowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle ||
                !gridView1.IsDataRow(focusedRowHandle))
                return;

            object AnbarId = this.gridView1.GetRowCellValue(focusedRowHandle, gridView1.Columns["AnbarId"]);
            object ProductId = this.gridView1.GetRowCellValue(focusedRowHandle, gridView1.Columns["ProductId"]);
            if (System.Convert.ToString(AnbarId) == "" || System.Convert.ToString(ProductId) == "")
                return;

            int _AnbarId = System.Convert.ToInt32(AnbarId);
            int _ProductId = System.Convert.ToInt32(ProductId);
            Product_AnbarDATA _MyData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
            if (_MyData == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            Welvevik.WinUI.Forms.PreviewReport.ProductKardex_PreviewReport frm = new Welvevik.WinUI.Forms.PreviewReport.ProductKardex_PreviewReport(_MyData, false);
            frm.ShowDialog();


        }

        /// <summary>
        /// Clears the Description cell of the focused row, but only when the row has both AnbarId
        /// and ProductId.
        /// </summary>
        void barButtonItem_DelRowComment_ItemClick(object sender, ItemClickEventArgs e)
        {
            object AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            if (System.Convert.ToString(AnbarId) == "" || System.Convert.ToString(ProductId) == "")
                return;

            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", "");
        }


        void barButtonItem_FewColChange_ItemClick(object sender, ItemClickEventArgs e)
        {



        }




        /// <summary>
        /// Right-clicking a row first makes it the focused row, so the menu's handlers, which all
        /// read FocusedRowHandle, act on the row under the pointer. Clicks outside rows show no
        /// menu.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Each of these three toggles copies its check state straight to the matching grid option.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
                gridView1.ShowFindPanel();
            else
                gridView1.HideFindPanel();
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }
        /// <summary>
        /// After a Yes, the saved grid, dock and list layout files are deleted. _RestoreFormClick
        /// is then set before Close, so it is already true when closing runs. File.Delete does not
        /// throw for a missing file. Other IO errors show their message, and the form stays open.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "",
            System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(this.myDockLayout);
                    File.Delete(this.mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }


        /// <summary>
        /// Writes a 1-based row number into the row indicator. For example, handle 99 shows "100".
        /// Negative handles, such as group rows, are skipped.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {

            // نمایش شماره ردیف
            var view = sender as GridView;

            if (view == null) return;

            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;

            e.Info.DisplayText = (1 + e.RowHandle).ToString();

            // The indicator is resized to the measured text width plus 20 pixels of padding. The
            // width is set from the row being drawn, so it follows the number of digits. When
            // called off the UI thread, the resize is marshalled to the grid's thread.
            if (this.gridControl1.InvokeRequired)
            {
                this.gridControl1.Invoke((MethodInvoker)delegate
                {
                    // atuo width
                    view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(
                 e.Info.DisplayText,
                 e.Info.Appearance.Font)
              .Width) + 20;
                });
            }
            else
            {
                view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
            }
        }



        /// <summary>
        /// A row with negative TotalPrice or Few fails validation, and the grid keeps the user on
        /// it with the error text. The row is read from the focused handle, not from the event
        /// arguments.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // فقط برای ویو فاکتور
            if (!(sender is GridView)) return;

            // ردیف فعلی
            int rowHandle = gridView1.FocusedRowHandle;

            // تبدیل ایمن به مدل
            var row = gridView1.GetRow(rowHandle) as TolidFormulaItemFromFormulaGrid_DapperDATA;

            if (row.TotalPrice < 0 || row.Few < 0)
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست \n " ;
            }



        }

        private void barButtonItem_PrintBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {

            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if (focusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || focusedRowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(focusedRowHandle))
                return;
            int ProductId;
            // The id is parsed from the cell's display text, so it relies on that column showing a
            // plain integer.
            ProductId = System.Convert.ToInt32(this.gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));
            ProductData _MyData = m_ProductDA.GetByIdByDapper(ProductId);
            if (_MyData == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            

            // The label print dialog gets the product record that was just read again from the
            // database, not the grid row.
            BarcodeLablePrintForm frm = new BarcodeLablePrintForm(_MyData);
            frm.ShowDialog();



        }
    }
}
#endregion
