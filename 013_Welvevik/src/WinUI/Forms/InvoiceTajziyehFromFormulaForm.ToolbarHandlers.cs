/*
 * Handles the toolbar and grid context-menu commands of the production-invoice form. These
 * commands reorder formula items, open product dialogs (edit, other Anbar, Kardex), recalculate
 * one product's average purchase price from its invoices, toggle grid panels, reset the saved
 * layout and print the invoice through Stimulsoft. Most commands act on gridView1's focused row,
 * which gridView1_PopupMenuShowing moves to the right-clicked row before the menu opens. They
 * fetch the product again by the row's AnbarId and ProductId, and report when it is gone.
 * Reordering keeps my_Invoice_TolidDATA's item list and the grid's data source as the same list,
 * and permission checks read flags of HomePageForm.CurrentUser_Data, with SuperVisor passing each
 * one.
 */
using System;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Components;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Stimulsoft.Report;
using Welvevik.WinUI.Forms.PreviewReport;
using DevExpress.XtraBars;
using System.Diagnostics;
using DevExpress.XtraSplashScreen;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTajziyehFromFormulaForm : MySimpleBasedSizableForm
    {
        #region MyMethods

        /// <summary>
        /// Moves the focused formula item one place down by rebuilding the list behind the grid. It
        /// refuses to run while the view is sorted or grouped, because view order and list order
        /// then differ and the moved item would land in the wrong place.
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView _View = gridView1;
            _View.GridControl.Focus();

            // On Yes the sorting is cleared and the handler returns, so the user clicks again to
            // move the row; on No, execution falls through to the check below, which also returns.
            if (_View.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                _View.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (_View.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                _View.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            // Reached after a No answer above; the move stays blocked until both sorting and
            // grouping are cleared.
            if (_View.SortedColumns.Count > 0)
            {
                return;
            }
            if (_View.GroupedColumns.Count > 0)
            {
                return;
            }
            // This is the index in the underlying list, and it is negative when no data row is
            // focused, such as a group row.
            int Movefrom = _View.GetDataSourceRowIndex(_View.FocusedRowHandle);
            if (Movefrom < 0)
            {
                return;
            }
            // The last row cannot move further down.
            if (Movefrom + 1 >= _View.DataRowCount)
            {
                return;
            }
            // Works on a new list copied from the bound one; that list is then bound to the grid
            // and also stored in my_Invoice_TolidDATA, so the model and the grid keep the same
            // order.
            List<Welvevik.MODEL.DapperDATA.TolidFormulaItemFromFormulaGrid_DapperDATA> dtosModel = (_View.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.TolidFormulaItemFromFormulaGrid_DapperDATA>).ToList();
            Welvevik.MODEL.DapperDATA.TolidFormulaItemFromFormulaGrid_DapperDATA Dto = _View.GetRow(_View.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.TolidFormulaItemFromFormulaGrid_DapperDATA;
            // Inserting before removing keeps Movefrom valid: for [A,B,C] with A focused (Movefrom
            // 0), Insert at 2 gives [A,B,A,C] and RemoveAt(0) gives [B,A,C]. For the
            // second-to-last row Movefrom + 2 equals Count, so Insert appends.
            dtosModel.Insert(Movefrom + 2, Dto);
            dtosModel.RemoveAt(Movefrom);
            my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper = dtosModel;
            _View.GridControl.DataSource = dtosModel;
            // The view is rebuilt from the new source before focus is set, so handle Movefrom + 1
            // points at the moved item.
            _View.GridControl.ForceInitialize();
            _View.FocusedRowHandle = Movefrom + 1;
            _View.SelectRow(_View.FocusedRowHandle);
        }

        /// <summary>
        /// Opens the settings dialog modally; any exception while creating or showing it is
        /// reported by its message only.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, ItemClickEventArgs e)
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

        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeSpecification();
        }

        /// <summary>
        /// Opens the edit dialog for the focused row's product and, after it closes, copies the
        /// product's sale price back into the row when the unit still matches. Users with neither
        /// EditProduct nor SuperVisor get no response.
        /// </summary>
        private void ChangeSpecification()
        {
            if (HomePageForm.CurrentUser_Data.EditProduct == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            // The edit path runs only when IndexOf("SubServer") on SplashForm._Kit returns 0 or
            // -1.
            if (SplashForm._Kit.IndexOf("SubServer") <= 0)
            {
                object AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
                object ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
                // Convert.ToString gives "" for null and DBNull, so rows lacking either key are
                // skipped before Convert.ToInt32 could fail on them.
                if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
                {
                    int _AnbarId = Convert.ToInt32(AnbarId);
                    int _ProductId = Convert.ToInt32(ProductId);

                    // Reloads the product from storage; null means the record no longer exists,
                    // and the else branch tells the user.
                    Product_AnbarDATA _myPro = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                    if (_myPro != null)
                    {
                        // Products whose Model equals the "#*Not_Article*#" marker open
                        // ProductKhadamatForm, all others ProductForm; both branches then apply
                        // the same price copy-back.
                        if (_myPro.TheProduct.Model == "#*Not_Article*#")
                        {
                            ProductKhadamatForm frm = new ProductKhadamatForm(_myPro, true);
                            frm.ShowDialog();
                            int _UOMId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "UOMId"));
                            // بررسی ای که کالای ویرایش شده کالای انتخاب شده است
                            // این بررسی ضروری است چون واحد سنجش ممکن است تغییر کرده باشد
                            // برای همین مطمئن می شویم در بازگرداندن مقدار پایین ، کالای تغییر یافته اشتباهی تغییر پیدا نکند
                            if (_myPro.TheProduct.UOMId == _UOMId)
                            {
                                // SetRowCellValue writes through the view, so the view raises its
                                // cell-change events as it would for a user edit.
                                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "PhiForoshInKharidInvoice", _myPro.TheProduct.SalePrice);
                            }
                        }
                        else
                        {
                            ProductForm frm = new ProductForm(_myPro, true);
                            frm.ShowDialog();
                            int _UOMId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "UOMId"));
                            // بررسی ای که کالای ویرایش شده کالای انتخاب شده است
                            // این بررسی ضروری است چون واحد سنجش ممکن است تغییر کرده باشد
                            // برای همین مطمئن می شویم در بازگرداندن مقدار پایین ، کالای تغییر یافته اشتباهی تغییر پیدا نکند
                            if (_myPro.TheProduct.UOMId == _UOMId)
                            {
                                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "PhiForoshInKharidInvoice", _myPro.TheProduct.SalePrice);
                            }
                        }


                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }

                }
            }
        }

        /// <summary>
        /// Opens ProductInOtherAnbarForm for the focused row's product. It requires OtherAnbar or
        /// SuperVisor, and a product with the "#*Not_Article*#" Model gets a message instead of the
        /// dialog.
        /// </summary>
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.OtherAnbar == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            object AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
            {
                int _AnbarId = Convert.ToInt32(AnbarId);
                int _ProductId = Convert.ToInt32(ProductId);

                Product_AnbarDATA _myPro = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                if (_myPro != null)
                {
                    if (_myPro.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm frm = new ProductInOtherAnbarForm(_myPro);
                        frm.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }

            }
        }

        private void barButtonItem_Calculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            myCalc();
        }

        /// <summary>
        /// Launches calc.exe from the system directory; a failure to start it is swallowed without
        /// any message.
        /// </summary>
        private void myCalc()
        {
            try
            {
                Process.Start(Environment.SystemDirectory + "\\" + "calc.exe");

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Recomputes the stored average purchase price of the focused row's product after a
        /// confirmation that shows the product's name and its current average.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowHandel = gridView1.FocusedRowHandle;
            // Int32.MinValue and MinValue + 2 are special grid handles rather than data rows, and
            // IsDataRow also rejects group rows.
            if (rowHandel != System.Int32.MinValue && rowHandel != System.Int32.MinValue + 2
                                                   && gridView1.IsDataRow(rowHandel))
            {
                object AnbarId = gridView1.GetRowCellValue(rowHandel, gridView1.Columns["AnbarId"]);
                object ProductId = gridView1.GetRowCellValue(rowHandel, gridView1.Columns["ProductId"]);

                if (AnbarId != null && ProductId != null)
                {
                    int _AnbarId = Convert.ToInt32(AnbarId);
                    int _ProductId = Convert.ToInt32(ProductId);

                    // Only ProductId is used to fetch the product; the recalculation then takes
                    // AnbarId from this product record, not from the grid row.
                    ProductData _MyPro = m_ProductDA.GetByIdByDapper(_ProductId);
                    if (_MyPro != null)
                    {
                        if (XtraMessageBox.Show("کاربر گرامی : \n\n" + " آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟" + "\n" + "کالای انتخابی شما = " + _MyPro.ProductName + " \n " + " قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(_MyPro.AvePurchasePrice.ToString()), " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // The wait form is shown around the recalculation and closed even
                            // when the recalculation throws.
                            SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, SplashFormStartPosition.Default, new Point(0, 0), ParentFormState.Unlocked);
                            try
                            {
                                ChangeAveForOneProduct(_MyPro);
                            }
                            finally
                            {
                                SplashScreenManager.CloseForm(false);
                            }
                            // Reached only if ChangeAveForOneProduct did not throw; on an
                            // exception the wait form is still closed and the exception leaves the
                            // handler.
                            XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }

                }
            }
        }

        /// <summary>
        /// Computes a weighted average purchase price from opening stock plus the invoice rows
        /// returned by TotalInvoiceKX_UnlimitDateTime, and stores it with UpdateAvePurchasePrice.
        /// The running quantity and value start from the Product_Anbar record's FirstExist and the
        /// product's FirstPurchasePrice times that quantity.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            Product_AnbarDATA _Pro_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId);
            // Without a Product_Anbar record nothing is updated.
            if (_Pro_Anbar == null)
                return;
            decimal first = _Pro_Anbar.FirstExist;
            decimal Sumprice = _Mypro.FirstPurchasePrice * first;
            DataSet ds = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            // With no invoice rows the average is just the opening price. It is written only when
            // the T and J production totals also return no rows; otherwise the stored average is
            // left as it was.
            if (ds.Tables["Invoice"].Rows.Count == 0)
            {
                // Zero opening stock gives 0 / 1 = 0 instead of a division by zero.
                if (first == 0)
                {
                    first = 1;
                    Sumprice = 0;
                }
                DataSet dsTolid = m_Invoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                DataSet dsTolid_J = m_Invoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                if (dsTolid.Tables["Invoice_Tolid"].Rows.Count == 0 && dsTolid_J.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (Sumprice / first));
                }

            }
            else
            {
                for (int ii = 0; ii < ds.Tables["Invoice"].Rows.Count; ii++)
                {
                    decimal PP = 0;
                    decimal few = 0;
                    decimal ConvertFactor = 1;

                    Pro_UOMDATA m_ProUOMData = m_ProUOMDA.GetByProductId_UOMId(Convert.ToInt32(ds.Tables["Invoice"].Rows[ii]["ProductId"]), Convert.ToInt32(ds.Tables["Invoice"].Rows[ii]["UOMId"]));
                    // A record with Pro_UOMId 0 is treated as no conversion for the row's unit, so
                    // a factor of 1 is used.
                    if (m_ProUOMData.Pro_UOMId == 0)
                    {
                        ConvertFactor = 1;
                    }
                    else
                    {
                        ConvertFactor = m_ProUOMData.ConvertionFactor;
                    }
                    // DiscountValue / Few binds first, so PP = (Few × price − DiscountValue) /
                    // ConvertFactor. For example, Few 10, price 50, DiscountValue 20 and factor 2
                    // give 10 × (50 − 2) / 2 = 240.
                    PP = Convert.ToDecimal(ds.Tables["Invoice"].Rows[ii]["Few"]) * ((Convert.ToDecimal(ds.Tables["Invoice"].Rows[ii]["price"]) - Convert.ToDecimal(ds.Tables["Invoice"].Rows[ii]["DiscountValue"]) / Convert.ToDecimal(ds.Tables["Invoice"].Rows[ii]["Few"]))) / ConvertFactor;
                    few = Convert.ToDecimal(ds.Tables["Invoice"].Rows[ii]["Few"]);

                    // Rows of type "K" add to value and quantity; every other type subtracts. For
                    // example, an opening stock of 5 at 100 (sum 500) plus a K row of 10 at 50
                    // gives 1000 / 15 ≈ 66.67, and a following other-type row of 3 at 40 gives 880
                    // / 12 ≈ 73.33.
                    if (ds.Tables["Invoice"].Rows[ii]["InvoiceType"].ToString() == "K")
                    {
                        Sumprice += PP;
                        first += few;
                    }
                    else
                    {
                        Sumprice = Sumprice - PP;
                        first -= few;
                    }
                }
                // A zero net quantity stores an average of 0; Math.Abs then makes negative totals
                // positive before the division.
                if (first == 0)
                {
                    first = 1;
                    Sumprice = 0;
                }
                Sumprice = Math.Abs(Sumprice);
                first = Math.Abs(first);
                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, (Sumprice / first));
            }
            ds = null;
        }






        /// <summary>
        /// Opens ProductKardex_PreviewReport for the focused row's product. It requires
        /// ShowProductKardex or SuperVisor and uses the same handle and key checks as the
        /// average-price handler.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.ShowProductKardex == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            int rowHandel = gridView1.FocusedRowHandle;
            if (rowHandel != System.Int32.MinValue && rowHandel != System.Int32.MinValue + 2
                                                   && gridView1.IsDataRow(rowHandel))
            {
                object AnbarId = gridView1.GetRowCellValue(rowHandel, gridView1.Columns["AnbarId"]);
                object ProductId = gridView1.GetRowCellValue(rowHandel, gridView1.Columns["ProductId"]);
                if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
                {
                    int _AnbarId = Convert.ToInt32(AnbarId);
                    int _ProductId = Convert.ToInt32(ProductId);
                    Product_AnbarDATA _myPro = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                    if (_myPro != null)
                    {
                        ProductKardex_PreviewReport frm = new ProductKardex_PreviewReport(_myPro, true);
                        frm.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }

                }
            }
        }
        /// <summary>
        /// Clears the Description cell of the focused row, but only when that row carries both
        /// AnbarId and ProductId.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, ItemClickEventArgs e)
        {

            object AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", "");

            }
        }

        /// <summary>
        /// Right-clicking a row focuses it before popupMenu1 opens, so the menu handlers, which
        /// read FocusedRowHandle, act on the clicked row. Clicks outside rows show no menu.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView View = sender as GridView;
                if (View != null)
                {
                    View.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Each of the three check items copies its checked state into the view: the auto filter
        /// row here, then the find panel and the group panel.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
            {
                gridView1.ShowFindPanel();
            }
            else
            {
                gridView1.HideFindPanel();
            }
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        /// <summary>
        /// After confirmation, deletes both saved layout files and closes the form with
        /// _RestoreFormClick set. File.Delete does not fail for a missing file; if a delete throws,
        /// the flag stays unset and the form stays open.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    Close();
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
        /// Numbers the row indicator cells from 1 in view order; rows with negative handles, such
        /// as group rows, keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // check whether the graphics are rendered on the GridView

            var view = sender as GridView;
            if (view is null) return;

            // check whether the RowIndicator panel's cells are rendered
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;

            // check if this is a row indicator
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // set RowIndex to indicator label

                e.Info.DisplayText = (e.RowHandle + 1).ToString();

                // calculate indicator width

                if (gridControl1.InvokeRequired)
                {
                    gridControl1.Invoke(new MethodInvoker(() =>
                    {
                        view.IndicatorWidth =
                   (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                    }));
                }




            }

        }

        /// <summary>
        /// Blocks leaving a row whose TotalPrice or Few is negative; setting e.Valid to false keeps
        /// the user in the row and shows ErrorText.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (!(sender is GridView))
            {
                return;
            }
            int currentRowIndex = gridView1.FocusedRowHandle;
            // The row being validated is read back as the focused row of gridView1.
            Welvevik.MODEL.DapperDATA.TolidFormulaItemFromFormulaGrid_DapperDATA _InvoiceTolidItemData = gridView1.GetRow(currentRowIndex) as Welvevik.MODEL.DapperDATA.TolidFormulaItemFromFormulaGrid_DapperDATA;
            if (_InvoiceTolidItemData.TotalPrice < 0 || _InvoiceTolidItemData.Few < 0)
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست \n ";
            }

        }

        /// <summary>
        /// Draws a fixed label on every rendered report page, in vertical right-to-left text. The
        /// font scales with the page zoom, so at Zoom 1.5 it is 12 points. The Font and
        /// StringFormat are disposed after each page is drawn.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            Font fnt = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", fnt, Brushes.Black, e.ClientRectangle, format);
            fnt.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// Prints or previews production invoice Invoice_TolidId. It uses either the built-in
        /// stiReport_InvoiceTolid_J_Fromformul or a user design stored under the name chosen for
        /// this machine. Settings are keyed by the lowercased host name, so each PC keeps its own
        /// printer, copy count and direct-print choice.
        /// </summary>
        private void PrintMyInvoiceTolid_J_FromFormul(int Invoice_TolidId)
        {
            // The handler is taken off the static event before it is added, so repeated prints
            // keep one subscription; closing the form takes it off.
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new StiPagePaintEventHandler(StiPage_PagePainting);
            string reportName = "InvoiceTolid_J_Fromformul";
            // The number of copies passed to Print when printing directly.
            int Fewprint = m_InvoicePrintSettingDA.GetIdByName(reportName + "FewPrint");
            string IdCode = reportName + "DirectPrint";
            bool Invoice_directPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), IdCode);
            string DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "Default" + reportName + "PrinterName");
            // An empty printer name for this report falls back to the machine's general default
            // printer name.
            if (DefaultPrinterName == "")
            {
                DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }


            InvoiceTolid_J_FromFormul_DataSet _InvoiceTolidDS = GetInvoiceTolid_J_FromFormulGridDtos(Invoice_TolidId);
            if (_InvoiceTolidDS == null)
                return;

            // DataColumnCollection.Remove throws ArgumentException for a missing column, so all
            // four tables must contain ProductFanniCode when this branch runs.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                _InvoiceTolidDS.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                _InvoiceTolidDS.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");

                _InvoiceTolidDS.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
                _InvoiceTolidDS.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
            }

            string _RepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportName + "_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            // An empty name, or one equal to the SafeFarsiStr form of the fixed label, selects the
            // built-in report; any other name is looked up as a stored design.
            if (_RepName == "" || _RepName == SafeFarsiStr("طرح پیش فرض"))
            {
                stiReport_InvoiceTolid_J_Fromformul.ReportName = this.Text;
                try
                {
                    if (Invoice_directPrint)
                    {
                        stiReport_InvoiceTolid_J_Fromformul.PrinterSettings.PrinterName = DefaultPrinterName;
                    }
                    // Compile, RegData, Render and Synchronize run in this order, and the name
                    // given to RegData must match the data source the design expects.
                    stiReport_InvoiceTolid_J_Fromformul.Compile();


                    stiReport_InvoiceTolid_J_Fromformul.RegData("جداول فاکتور تجزیه طبق فرمول", _InvoiceTolidDS);

                    stiReport_InvoiceTolid_J_Fromformul.Render();
                    stiReport_InvoiceTolid_J_Fromformul.Dictionary.Synchronize();

                    if (Invoice_directPrint)
                    {
                        // Print(false, copies) prints to the printer set above without showing a
                        // print dialog.
                        stiReport_InvoiceTolid_J_Fromformul.Print(false, Convert.ToInt16(Fewprint));
                    }
                    else
                    {
                        stiReport_InvoiceTolid_J_Fromformul.Show(true);
                    }

                }
                catch (Exception ex)
                {
                    // A failure in the built-in path shows its message and closes this form.
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }

            }
            else
            {
                StiUserReportDATA mystiUserReportData = m_StiUserReportDA.GetByReportName(reportName, _RepName);
                // This branch has no try/catch, so exceptions from loading, compiling or rendering
                // the stored design leave the method.
                if (mystiUserReportData == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // Re-enables the form and stops when the stored design has been removed.
                    Enabled = true;
                    return;
                }
                // A new StiReport is built from the stored stream on each call, so nothing from an
                // earlier print carries over to the next one.
                StiReport stiReport_TahvilKala = new StiReport();
                stiReport_TahvilKala.Load(mystiUserReportData.StiReportFileStream);
                stiReport_TahvilKala.ReportName = this.Text;
                if (Invoice_directPrint)
                {
                    stiReport_TahvilKala.PrinterSettings.PrinterName = DefaultPrinterName;
                }
                stiReport_TahvilKala.Compile();
                stiReport_TahvilKala.RegData("جداول فاکتور تجزیه طبق فرمول", _InvoiceTolidDS);

                stiReport_TahvilKala.Render();
                stiReport_TahvilKala.Dictionary.Synchronize();
                if (Invoice_directPrint)
                {
                    stiReport_TahvilKala.Print(false, Convert.ToInt16(Fewprint));
                }
                else
                {
                    stiReport_TahvilKala.Show(true);
                }
            }

        }
        #endregion //MyMethods
    }
}
