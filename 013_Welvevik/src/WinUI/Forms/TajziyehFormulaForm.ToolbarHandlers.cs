/*
 * Toolbar click handlers for the formula grid form. They reorder the
 * TolidFormulaItemGrid_DapperDATA list bound to gridView1, open product dialogs for the focused
 * row's AnbarId and ProductId, recompute a product's stored average purchase price, and print
 * barcodes or the formula report. The handlers share gridView1, my_TolidFormulaDATA (whose item
 * list is swapped on each move) and the data-access fields. Many handlers first check the current
 * user's permission flags, and they show a message when a product lookup returns null. Per-machine
 * settings are read by the lowercased, trimmed host name, and printing hooks a static Stimulsoft
 * page event that draws text on every rendered page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using System.Net;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.LookAndFeel;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using System.Data;
using System.Drawing;
namespace Welvevik.WinUI.Forms
{
    public partial class TajziyehFormulaForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        /// <summary>
        /// Moves the focused item one place up by rebuilding the bound list and rebinding it, so
        /// my_TolidFormulaDATA and the grid end up sharing the same new list.
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var view = this.gridView1;

            // Focus goes back to the grid so the row that is focused and selected after the move
            // is shown as active.
            view.GridControl.Focus();

            // When sorting is on, a yes/no box asks whether to clear it. On Yes the sort is
            // cleared and the handler returns, so the user must click again to move the row.
            if (view.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (view.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            // These checks run only when the user answered No above, because a Yes answer has
            // already returned. A row is moved only when the view was neither sorted nor grouped.
            if (view.SortedColumns.Count > 0)
            {
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                return;
            }

            // This is an index into the bound list, not a view handle. It is negative for an
            // invalid handle, and zero is the top item, so neither case can move up.
            int CurrentPosition = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            if (CurrentPosition <= 0) return;
            // ToList makes a new list, so the swap below does not touch the old DataSource until
            // it is rebound.
            var dt = (this.gridView1.GridControl.DataSource as IEnumerable<TolidFormulaItemGrid_DapperDATA>).ToList();
            TolidFormulaItemGrid_DapperDATA dr = dt[CurrentPosition];
            // Insert-then-remove swaps the item with the one above it. For position 3, Insert(2)
            // leaves the item at 2 and 4, and RemoveAt(4) drops the old copy. The former item 2
            // moves to 3.
            dt.Insert(CurrentPosition - 1, dr);
            dt.RemoveAt(CurrentPosition + 1);
            this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = dt;
            this.gridView1.GridControl.DataSource = dt;
            // The grid is rebuilt from the new list before focus is set, so the handle given next
            // refers to the rebound rows.
            this.gridView1.GridControl.ForceInitialize();
            this.gridView1.FocusedRowHandle = CurrentPosition - 1;
            this.gridView1.SelectRow(gridView1.FocusedRowHandle);
        }


        /// <summary>
        /// Mirror of the move-up handler, with the same sort and group prompts. It shifts the
        /// focused item one place down.
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var view = this.gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (view.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (view.SortedColumns.Count > 0)
            {
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                return;
            }

            int CurrentPosition = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            // The last item cannot move down. With 5 rows, position 4 gives 4 + 1 >= 5 and
            // returns.
            if (CurrentPosition < 0 || CurrentPosition + 1 >= this.gridView1.DataRowCount) return;
            var dt = (this.gridView1.GridControl.DataSource as IEnumerable<TolidFormulaItemGrid_DapperDATA>).ToList();
            TolidFormulaItemGrid_DapperDATA dr = dt[CurrentPosition];
            // Inserting two places ahead and then removing the original swaps the item with the
            // next one. For position 3, Insert(5) leaves copies at 3 and 5, and RemoveAt(3) shifts
            // them so the item lands at 4.
            dt.Insert(CurrentPosition + 2, dr);
            dt.RemoveAt(CurrentPosition);
            this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = dt;
            this.gridView1.GridControl.DataSource = dt;
            this.gridView1.GridControl.ForceInitialize();
            this.gridView1.FocusedRowHandle = CurrentPosition + 1;
            this.gridView1.SelectRow(gridView1.FocusedRowHandle);
        }

        /// <summary>
        /// Opens the settings dialog modally and then reloads the settings, so changes made there
        /// apply to this form without reopening it. Any exception is shown as its message.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm frm = new SoftWareSettingForm();
                frm.ShowDialog();
                GetMySetting();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Reloads the form's setting fields. The warehouse id comes from the software-wide
        /// settings, and the three flags come from per-machine settings keyed by the lowercased
        /// host name.
        /// </summary>
        void GetMySetting()
        {
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");
            // When the product search is shown, both code columns use the same popup editor.
            // Otherwise each column gets its own text editor.
            if (DontShowSearchProduct == false)
            {
                this.gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            }
            else
            {
                this.gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;
            }
        }

        private void barButtonItem_PrintBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            // -2147483648 is int.MinValue. The auto-filter row and any other non-data handle are
            // skipped too, so only a real data row opens the dialog.
            if ((((focusedRowHandle != -2147483648) && (focusedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)) && gridView1.IsDataRow(focusedRowHandle)))
            {
                // ProductId is taken from the cell's display text and parsed to int, so a
                // non-numeric display text throws here.
                int PID = Convert.ToInt32(gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));
                // The product is loaded again by id. A null result means it no longer exists, so a
                // message is shown instead of the label dialog.
                var PData = m_ProductDA.GetByIdByDapper(PID);
                if (PData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                BarcodeLablePrintForm frm = new BarcodeLablePrintForm(PData);
                frm.ShowDialog();
            }

        }

        /// <summary>
        /// Delegates to ChangeSpecification.
        /// </summary>
        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangeSpecification();
        }

        /// <summary>
        /// Opens the product edit form for the focused row's warehouse and product, then refreshes
        /// the product list used by the grid's product editor.
        /// </summary>
        private void ChangeSpecification()
        {
            // Only users with EditProduct or SuperVisor set may continue. Anyone else gets a
            // silent return.
            if (HomePageForm.CurrentUser_Data.EditProduct == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            // When _Kit contains "SubServer" at an index above zero, nothing is opened.
            if (SplashForm._Kit.IndexOf("SubServer") > 0)
            {
                return;
            }
            object AnbarId, ProductId;

            AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            // Convert.ToString gives an empty string for a null cell, so this test skips rows
            // without both ids, such as an empty new row.
            if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
            {
                int _AnbarIdEdit = Convert.ToInt32(AnbarId);
                int _ProductIdEdit = Convert.ToInt32(ProductId);

                Product_AnbarDATA TmpData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarIdEdit, _ProductIdEdit);

                if (TmpData != null)
                {
                    // Products whose Model equals this marker string open ProductKhadamatForm. All
                    // others open ProductForm, and both get the loaded record and true.
                    if (TmpData.TheProduct.Model == "#*Not_Article*#")
                    {
                        ProductKhadamatForm frm = new ProductKhadamatForm(TmpData, true);
                        frm.ShowDialog();
                    }
                    else
                    {
                        ProductForm frm = new ProductForm(TmpData, true);
                        frm.ShowDialog();
                    }
                    // The refresh runs after the modal form closes, so edits made there show in
                    // the product editor. New mode reloads the new-mode list, and edit mode
                    // reloads it for the current TolidFormulaId.
                    if (NewMode)
                    {
                        RefreshNewModeProductListInRepositoryProductId();
                    }
                    else
                    {
                        RefreshEditModeProductListInRepositoryProductId(my_TolidFormulaDATA.TolidFormulaId);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }

        /// <summary>
        /// Opens ProductInOtherAnbarForm for the focused product. Only users with OtherAnbar or
        /// SuperVisor may do this.
        /// </summary>
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.OtherAnbar == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }

            object AnbarId, ProductId;

            AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
            {
                Product_AnbarDATA TmpData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(AnbarId), Convert.ToInt32(ProductId));

                if (TmpData != null)
                {
                    // Marker-model products are not passed to the form. Only a message is shown
                    // for them.
                    if (TmpData.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm frm = new ProductInOtherAnbarForm(TmpData);
                        frm.ShowDialog();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }

        /// <summary>
        /// Delegates to myCalc.
        /// </summary>
        private void barButtonItem_Calculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myCalc();
        }

        /// <summary>
        /// Starts calc.exe from the Windows system directory. Any failure to start it is ignored.
        /// </summary>
        private void myCalc()
        {
            try
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory + "\\calc.exe");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Asks for confirmation and then recomputes the focused product's stored average purchase
        /// price through ChangeAveForOneProduct.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if ((((focusedRowHandle != -2147483648) && (focusedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)) && gridView1.IsDataRow(focusedRowHandle)))
            {
                object AnbarId, ProductId;

                AnbarId = gridView1.GetRowCellValue(focusedRowHandle, this.gridView1.Columns["AnbarId"]);
                ProductId = gridView1.GetRowCellValue(focusedRowHandle, gridView1.Columns["ProductId"]);

                // Unlike the other handlers, this one tests the cells for null rather than for
                // empty strings.
                if (AnbarId == null || ProductId == null) return;

                int _AnbarIdEdit = Convert.ToInt32(AnbarId);
                int _ProductIdEdit = Convert.ToInt32(ProductId);

                // The product is loaded by ProductId alone. Its own AnbarId, not the row's, is
                // what ChangeAveForOneProduct uses.
                ProductData mypro = m_ProductDA.GetByIdByDapper(_ProductIdEdit);
                if (mypro == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // The confirmation shows the product name and its current average, formatted by
                // FixedMyNumber.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟\n" +
                        "کالای انتخابی شما = " + mypro.ProductName +
                        " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(mypro.AvePurchasePrice.ToString()), " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The wait form locks the parent while the recalculation runs; it is closed
                    // even when the recalculation throws.
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, DevExpress.XtraSplashScreen.SplashFormStartPosition.Default, new System.Drawing.Point(0, 0), DevExpress.XtraSplashScreen.ParentFormState.Locked);
                    try
                    {
                        ChangeAveForOneProduct(mypro);
                    }
                    finally
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                    }

                    // This message appears only when the recalculation returns normally. An
                    // exception passes through the finally block and up to the caller.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
                }
            }
        }

        /// <summary>
        /// Computes a weighted average as total value over total quantity. It starts from opening
        /// stock and walks every invoice row the query returns, then stores Vo / Fo as the
        /// product's average purchase price.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            // The warehouse-product record supplies FirstExist, the opening quantity. The opening
            // value is that quantity times FirstPurchasePrice.
            var pa = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId);

            decimal Fo = pa.FirstExist;
            decimal Vo = _Mypro.FirstPurchasePrice * Fo;

            System.Data.DataSet ds = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            // With no invoice rows, the price is written only when both production-invoice queries
            // are empty too. Otherwise nothing is stored.
            if (ds.Tables["Invoice"].Rows.Count == 0)
            {
                // A zero opening quantity becomes 1 with a value of 0, which stores an average of
                // 0 rather than dividing by zero.
                if (Fo == decimal.Zero)
                {
                    Fo = 1; Vo = 0;
                }

                System.Data.DataSet dsT = m_Invoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                System.Data.DataSet dsJ = m_Invoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);

                if (dsT.Tables["Invoice_Tolid"].Rows.Count == 0 && dsJ.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (Vo / Fo));
                }
            }
            else
            {
                decimal PriceStep, FewStep;

                // For example, opening Fo 10 at price 5 gives Vo 50. One K row worth 240 with Few
                // 10 gives Vo 290 and Fo 20, so the average stored is 14.5.
                for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
                {
                    PriceStep = 0;
                    FewStep = 0;

                    decimal ConvertionFactor = 1;
                    Pro_UOMDATA MyUOMP = m_Pro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["ProductId"]),
                        Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["UOMId"]));
                    // A Pro_UOMId of 0 means no unit record was found for this product and unit,
                    // and the factor stays 1.
                    if (MyUOMP.Pro_UOMId == 0) ConvertionFactor = 1;
                    else ConvertionFactor = MyUOMP.ConvertionFactor;

                    // The row value is Few × (price − DiscountValue / Few) / factor. For example,
                    // Few 10, price 50, discount 20 and factor 2 give 10 × (50 − 2) / 2 = 240. A
                    // zero Few adds no value.
                    PriceStep = Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]) == 0 ? 0 : (Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]) *
                        (Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["price"]) -
                        Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["DiscountValue"]) /
                        Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]))) / ConvertionFactor;
                    // Few is added to the quantity as stored, while the row value above is divided
                    // by the conversion factor.
                    FewStep = Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]);
                    // Rows of type K add value and quantity. Every other type subtracts them.
                    if (ds.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {
                        Vo += PriceStep; Fo += FewStep;
                    }
                    else
                    {
                        Vo -= PriceStep; Fo -= FewStep;
                    }
                }
                // When the quantities cancel to zero, the stored average is 0.
                if (Fo == decimal.Zero)
                {
                    Fo = 1; Vo = 0;
                }
                // Absolute values are taken after the loop, so a net negative value and quantity
                // still give a positive average.
                Vo = Math.Abs(Vo); Fo = Math.Abs(Fo);
                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (Vo / Fo));
            }
            ds = null;
        }

        /// <summary>
        /// Opens the product kardex preview for the focused row. Only users with ShowProductKardex
        /// or SuperVisor may do this.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.ShowProductKardex == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }

            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if ((((focusedRowHandle != -2147483648) && (focusedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)) && gridView1.IsDataRow(focusedRowHandle)))
            {
                object AnbarId, ProductId;

                AnbarId = gridView1.GetRowCellValue(focusedRowHandle, gridView1.Columns["AnbarId"]);
                ProductId = gridView1.GetRowCellValue(focusedRowHandle, gridView1.Columns["ProductId"]);

                if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
                {
                    int _AnbarIdEdit = Convert.ToInt32(AnbarId);
                    int _ProductIdEdit = Convert.ToInt32(ProductId);

                    Product_AnbarDATA TmpData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarIdEdit, _ProductIdEdit);

                    // A null lookup means the warehouse-product record is gone, and only a message
                    // is shown.
                    if (TmpData != null)
                    {
                        ProductKardex_PreviewReport frm = new ProductKardex_PreviewReport(TmpData, false);
                        frm.ShowDialog();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }

        /// <summary>
        /// Clears the focused row's Description through the grid, so the change goes into the bound
        /// item like a user edit. Rows missing either id are left alone.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object AnbarId, ProductId;

            AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", "");
            }
        }

        /// <summary>
        /// Builds one barcode print entry per grid row, using fresh product data and the row's Few
        /// as the label count, then opens PrintBarcodeListiForm.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List< 
                PrintBarcodeListiDapperDTO> ds = new List<PrintBarcodeListiDapperDTO>();
            // The loop index is used as the row handle for GetRow and GetRowCellValue.
            for (int i = 0; i < this.gridView1.DataRowCount; i++)
            {
                var dr = gridView1.GetRow(i) as TolidFormulaItemGrid_DapperDATA;
                ProductData MyP = m_ProductDA.GetByIdByDapper(dr.ProductId);
                if (MyP == null)
                {
                    // One missing product stops the whole list. The message shows the 1-based row
                    // number, and no dialog opens.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است " + "\n" + "ردیف : " + (i + 1).ToString());
                    return;
                }
                PrintBarcodeListiDapperDTO dr1 = new PrintBarcodeListiDapperDTO();
                dr1.AnbarId = MyP.AnbarId;
                dr1.ProductId = MyP.ProductId;
                dr1.AnbarName = MyP.TheAnbar.AnbarName;
                dr1.ProductMainGroupName = MyP.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                dr1.ProductSubGroupName = MyP.theProductSubGroup.ProductSubGroupName;
                dr1.ProductName = MyP.ProductName;
                dr1.ProductCode = MyP.ProductCode;
                dr1.ProductFanniCode = MyP.ProductFanniCode;
                dr1.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(i, "Few"));
                // Products with an empty ProductCode are filled in but never added, so they print
                // no labels.
                if (MyP.ProductCode != "")
                {
                    ds.Add(dr1);
                }
            }
            // If every row was skipped, a warning is shown instead of the print form.
            if (ds.Count > 0)
            {
                PrintBarcodeListiForm frm = new PrintBarcodeListiForm(ds, false);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Handler for the static page-paint event. It draws one fixed text vertically and right to
        /// left along the bottom of each page's client rectangle.
        /// </summary>
        void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            // The font size of 8 is scaled by the page zoom, so the text keeps its size relative
            // to the page at any preview zoom.
            System.Drawing.Font Myfont = new System.Drawing.Font("Tahoma", 8 * (float)sender.Zoom);
            System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();

            stringFormat.LineAlignment = System.Drawing.StringAlignment.Far;
            stringFormat.Alignment = System.Drawing.StringAlignment.Near;
            stringFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft |
                                       System.Drawing.StringFormatFlags.DirectionVertical |
                                       System.Drawing.StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", Myfont, System.Drawing.Brushes.Black, e.ClientRectangle, stringFormat);

            // The font and format are made and disposed on each paint, so nothing stays alive
            // between pages.
            Myfont.Dispose();
            stringFormat.Dispose();
        }

        /// <summary>
        /// Prints or previews the formula report for the given TolidFormulaId. It uses either a
        /// user-saved layout chosen in the machine's settings or the form's built-in
        /// stiReport_TolidFormulJ.
        /// </summary>
        private void PrintMyTolidFomulJ(int TolidFormulaId)
        {
            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            Stimulsoft.Report.Components.StiPage.PagePainting -=
                     new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting +=
                     new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);

            string PreviewTitle = "فرمول تجزیه";
            // Number of copies for direct printing, read from the print settings and later cast to
            // Int16.
            int PrintCount = m_InvoicePrintSettingDA.GetIdByName("TolidFormulJFewPrint");

            string PrintDirectKey = "TolidFormulaJDirectPrint";
            bool DirecPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), PrintDirectKey);
            string PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultTolidFormulJPrinterName");
            // An empty formula-specific printer name falls back to the machine's general default
            // printer.
            if (PrinterName == "") PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            TolidFormulJ_DataSet ds = GetTolidFomulJ_GridDtos(TolidFormulaId);
            // When _Kit lacks "ProductFanniCode", that column is removed from both report tables
            // before the data is registered.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                ds.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
                ds.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
            }
            string ChoseReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "TolidFormulJ_RepDefaultName");

            // This static designer flag is set before either report path runs.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            // A saved layout is used only when a name is set and differs from the default-layout
            // name. Otherwise the built-in report is used.
            if (ChoseReport != "" && ChoseReport != SafeFarsiStr("طرح پیش فرض"))
            {
                var temp = m_StiUserReportDA.GetByReportName("TolidFormulJ", ChoseReport);
                if (temp == null)
                {
                    // When the saved layout no longer exists, a message is shown, the form is
                    // re-enabled and nothing is printed.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                stiReport.ReportName = this.Text + "-" + PreviewTitle;
                // The layout is loaded from the stream stored with the user report. This path has
                // no try block, so load or render errors reach the caller.
                stiReport.Load(temp.StiReportFileStream);
                if (DirecPrint)
                {
                    stiReport.PrinterSettings.PrinterName = PrinterName;
                }
                // The printer is set before compiling. The data is then registered under the name
                // the layout expects, rendered, and the dictionary is synchronized, all before
                // printing or showing.
                stiReport.Compile();
                stiReport.RegData("جداول فرمول تجزیه", ds);
                stiReport.Render();
                stiReport.Dictionary.Synchronize();
                if (DirecPrint)
                {
                    // false prints without a print dialog, using the copy count read above.
                    stiReport.Print(false, Convert.ToInt16(PrintCount));
                    return;
                }
                else
                {
                    stiReport.Show(true);
                    return;
                }
            }
            else
            {
                stiReport_TolidFormulJ.ReportName = this.Text + "-" + PreviewTitle;
                try
                {
                    if (DirecPrint)
                    {
                        stiReport_TolidFormulJ.PrinterSettings.PrinterName = PrinterName;
                    }
                    stiReport_TolidFormulJ.Compile();
                    // Clearing the data sources before RegData keeps data registered by an earlier
                    // print of this shared report from staying behind.
                    stiReport_TolidFormulJ.DataSources.Clear();
                    stiReport_TolidFormulJ.RegData("جداول فرمول تجزیه", ds);

                    stiReport_TolidFormulJ.Render();
                    stiReport_TolidFormulJ.Dictionary.Synchronize();
                    if (DirecPrint)
                    {
                        stiReport_TolidFormulJ.Print(false, Convert.ToInt16(PrintCount));
                    }
                    else
                    {
                        stiReport_TolidFormulJ.Show(true);
                    }
                }
                catch (Exception exp)
                {
                    // On any failure in the built-in path, the message is shown and the form is
                    // closed.
                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                    Close();
                }
            }
        }
    }
}
