/*
 * Builds and refreshes the invoice list's master grid and the detail grid below it, and handles
 * two events of the nested detail views. RefreshTopGrid loads the master data off the UI thread,
 * binds it, and rebuilds the columns from the table schema. It then applies a saved or default
 * layout, hides key columns, and shows or locks optional columns by checking substrings of
 * SplashForm._Kit and the current user's flags. If the master table is empty, the detail grid is
 * loaded and configured the same way. Otherwise, in list style 1, the detail grid follows the
 * focused invoice. RefreshedTopGrid is shared state that marks a rebuild in progress.
 */
using Welvevik.MODEL.DA;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;
using Welvevik.WinUI.Forms;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

using System.Net.Http;

using System.IO.Compression;

using System.Net.Http.Headers;
using Newtonsoft.Json;


namespace Welvevik.WinUI.List
{
    public partial class TAX_Moaddian_InvoiceList : MySimpleBaseList
    {
        #region GridView_Detail

        /// <summary>
        /// Saves the layout of a detail view each time its master row collapses, so the next
        /// expansion can reuse it. Each collapse overwrites the same file,
        /// myProductSerialLevel1GridLayoutFileName, so only the last collapsed view's layout is
        /// kept. A failed write is shown to the user and the collapse still goes ahead.
        /// </summary>
        private void GridViewDetail_MasterRowCollapsing(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventArgs e)
        {
            // The sender is the master view that owns the detail. A non-grid sender ends the
            // handler without saving.
            GridView ParentView = sender as GridView;
            if (ParentView == null)
                return;



            // GetDetailView returns null when no detail view exists for this row and relation, and
            // nothing is saved in that case.
            GridView gridview = (GridView)ParentView.GetDetailView(e.RowHandle, e.RelationIndex);
            if (gridview == null)
                return;


            try
            {
                gridview.SaveLayoutToXml(myProductSerialLevel1GridLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }


        /// <summary>
        /// Numbers data rows in the indicator column, starting from 1.
        /// </summary>
        private void GridViewDetail_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Senders that are not grid views keep the default indicator drawing.
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            // Negative handles belong to rows such as group rows or the auto-filter row, and they
            // keep their default indicator text.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;
            // Row handles are zero-based. For example, handle 4 shows as "5".
            e.Info.DisplayText = (e.RowHandle + 1).ToString();

        }

        #endregion



        #region RefreshingGrid


        /// <summary>
        /// Rebuilds the master grid from fresh data and then restores focus to focusedRowHandle,
        /// clamped when it falls one past the end. The method is async void, so callers cannot
        /// await it; each call simply starts a new rebuild.
        /// </summary>
        private async void RefreshTopGrid(int focusedRowHandle)
        {
            // Set for the whole rebuild and cleared near the end, so other handlers can tell a
            // refresh is in progress. The catch clears it too.
            RefreshedTopGrid = true;


            // The loading panel stays visible only while GetTopData runs in the background.
            gridView1.ShowLoadingPanel();
            // The grid caption mirrors the form's title text.
            gridView1.ViewCaption = this.Text;


            // GetTopData runs on a thread-pool thread, which keeps the UI responsive. The code
            // after the await resumes on the UI thread, which all the grid calls below need.
            DataSet ds = await Task.Run(() =>
            {
                return GetTopData();
            });

            // code that executes when the long running thread completes
            gridView1.HideLoadingPanel();

            // The DataSet must hold a table named "InvoiceDT"; if it does not, DataSource becomes
            // null and the column lookups below throw into the catch at the end.
            gridControl1.DataSource = ds.Tables["InvoiceDT"]; ;


            // ForceInitialize binds the data now, and PopulateColumns then recreates every column
            // from the table schema. Because of this, every column name used below must exist in
            // the table. A missing name returns a null column and throws into the catch, and that
            // skips all remaining setup.
            gridControl1.ForceInitialize(); // Load actual data
            gridView1.PopulateColumns(gridControl1.DataSource); // Populate columns
            try
            {
                // Cell alignment is set explicitly for four columns. UseTextOptions must be true,
                // or the HAlignment value is ignored.
                gridView1.Columns["InvoiceTypeTitle"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView1.Columns["InvoiceTypeTitle"].AppearanceCell.Options.UseTextOptions = true;
                gridView1.Columns["InvoiceNumber"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView1.Columns["InvoiceNumber"].AppearanceCell.Options.UseTextOptions = true;
                gridView1.Columns["FNaghd"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridView1.Columns["FNaghd"].AppearanceCell.Options.UseTextOptions = true;
                gridView1.Columns["Fcart"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                gridView1.Columns["Fcart"].AppearanceCell.Options.UseTextOptions = true;

                // A saved layout file replaces the defaults. Without one, the two profit columns
                // and Description start hidden, and the user can still show them.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                else
                {
                    gridView1.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                    gridView1.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                    gridView1.Columns["Description"].VisibleIndex = -1;                    
                }


                // Key and id columns are hidden and removed from the column chooser and filter
                // menus. This runs after the layout restore, so a saved layout can never bring
                // these columns back into view.
                gridView1.Columns["InvoiceId"].VisibleIndex = -1;
                gridView1.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["CustomerId"].VisibleIndex = -1;
                gridView1.Columns["CustomerId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["CustomerId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["StatusId"].VisibleIndex = -1;
                gridView1.Columns["StatusId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["StatusId"].OptionsFilter.AllowFilter = false;


                gridView1.Columns["SanadId"].VisibleIndex = -1;
                gridView1.Columns["SanadId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SanadId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["UserId"].VisibleIndex = -1;
                gridView1.Columns["UserId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["UserId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["InvoiceType"].VisibleIndex = -1;
                gridView1.Columns["InvoiceType"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceType"].OptionsFilter.AllowFilter = false;






                // Captions are assigned after the layout restore, so these texts win over any
                // captions stored in the layout file.
                gridView1.Columns["InvoiceTypeTitle"].Caption = "نوع فاکتور";



                gridView1.Columns["InvoiceNumber"].Caption = "شماره فاکتور";

                gridView1.Columns["InvoiceDate"].Caption = "تاریخ فاکتور";

                gridView1.Columns["TimeUser"].Caption = "ساعت فاکتور";

                gridView1.Columns["SubTotalPrice"].Caption = "جمع ناخالص";

                gridView1.Columns["TotalDiscount"].Caption = "جمع کسورات";

                gridView1.Columns["TotalCharge"].Caption = "جمع اضافات";

                gridView1.Columns["SumMaliat"].Caption = "جمع مالیات";

                gridView1.Columns["SumAvarez"].Caption = "جمع عوارض";

                gridView1.Columns["TotalPrice"].Caption = "جمع خالص";

                gridView1.Columns["TotalProduct"].Caption = "جمع تعدادی";

                gridView1.Columns["FullName"].Caption = "نام طرف حساب";

                gridView1.Columns["SanadNumber"].Caption = "شماره سند";



                gridView1.Columns["UserName"].Caption = "نام کاربر";

                gridView1.Columns["Description"].Caption = "توضیحات فاکتور";

                gridView1.Columns["ExtraComment"].Caption = "توضیحات اضافه";

                gridView1.Columns["FNaghd"].Caption = "نقد";

                gridView1.Columns["Fcart"].Caption = "کارت";

                gridView1.Columns["FCheck"].Caption = "چک";

                gridView1.Columns["FNesieh"].Caption = "نسیه";

                gridView1.Columns["Bon"].Caption = "بدهکاری بن";

                gridView1.Columns["BonBes"].Caption = "بستانکاری بن";

                gridView1.Columns["SoodByPurchasePrice"].Caption = "سود آخرین قیمت خرید";

                gridView1.Columns["SoodByAvePurchasePrice"].Caption = "سود میانگین قیمت خرید";



                // IndexOf returning -1 means the substring "bon" is absent from _Kit. In that case
                // both Bon columns are hidden and locked. Otherwise they only become choosable and
                // filterable, and their visibility is left to the layout.
                if (SplashForm._Kit.IndexOf("bon") < 0)
                {
                    gridView1.Columns["Bon"].VisibleIndex = -1;
                    gridView1.Columns["Bon"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Bon"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["BonBes"].VisibleIndex = -1;
                    gridView1.Columns["BonBes"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["BonBes"].OptionsFilter.AllowFilter = false;

                }
                else
                {
                    gridView1.Columns["Bon"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["Bon"].OptionsFilter.AllowFilter = true;

                    gridView1.Columns["BonBes"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["BonBes"].OptionsFilter.AllowFilter = true;
                }



                // Profit columns are available only when the current user is a SuperVisor or has
                // UserMiani set. For any other user they are hidden and locked, even if a saved
                // layout shows them.
                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani)
                {
                    gridView1.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                    gridView1.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = true;

                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = true;
                }


                // The indicator column gets a fixed width so the row numbers drawn by
                // GridViewDetail_CustomDrawRowIndicator have room.
                gridView1.IndicatorWidth = myGridIndicatorWidth;

                //************************   Set DownPart Grid

                if (ds.Tables["InvoiceDT"].Rows.Count == 0)
                {
                    // This branch runs only when the master table has no rows. The detail grid is
                    // then filled by GetDownData with -1 as its argument. ds is reassigned to the
                    // detail DataSet, and the master table stays reachable through
                    // gridControl1.DataSource.
                    gridView_Down.ViewCaption = "لیست اقلام فاکتور";

                    ds = await Task.Run(() =>
                    {
                        return GetDownData(-1);
                    });

                    gridView_Down.HideLoadingPanel();

                    // The detail DataSet must hold a table named "InvoiceItemDT". Otherwise the
                    // column lookups below fail into the inner catch.
                    gridControl_Down.DataSource = ds.Tables["InvoiceItemDT"];

                    gridControl_Down.ForceInitialize(); // Load actual data
                    // Detail columns are rebuilt from the table schema in the same way as the
                    // master grid, so the names used below must match the table columns.
                    gridView_Down.PopulateColumns(gridControl_Down.DataSource); // Populate columns


                    // The detail setup has its own catch, so a failure here shows a message and
                    // execution still continues to the focus restore and flag reset below.
                    try
                    {
                        // The detail layout follows the same pattern as the master layout. A saved
                        // file replaces the defaults, and without one only the two profit columns
                        // start hidden.
                        if (System.IO.File.Exists(SavedDownGridViewLayoutFileName))
                            gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);
                        else
                        {
                            gridView_Down.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                            gridView_Down.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                        }


                        // As in the master grid, key and id columns are forced hidden and locked
                        // after the layout restore.
                        gridView_Down.Columns["InvoiceItemId"].VisibleIndex = -1;
                        gridView_Down.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                        gridView_Down.Columns["InvoiceId"].VisibleIndex = -1;
                        gridView_Down.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;

                        gridView_Down.Columns["AnbarId"].VisibleIndex = -1;
                        gridView_Down.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                        gridView_Down.Columns["ProductId"].VisibleIndex = -1;
                        gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                        gridView_Down.Columns["UOM2Value"].VisibleIndex = -1;
                        gridView_Down.Columns["UOM2Value"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["UOM2Value"].OptionsFilter.AllowFilter = false;

                        gridView_Down.Columns["UOMName2"].VisibleIndex = -1;
                        gridView_Down.Columns["UOMName2"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["UOMName2"].OptionsFilter.AllowFilter = false;

                        gridView_Down.Columns["SumTahvilNashodeh"].VisibleIndex = -1;
                        gridView_Down.Columns["SumTahvilNashodeh"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["SumTahvilNashodeh"].OptionsFilter.AllowFilter = false;




                        // When "ProductFanniCode" is absent from _Kit, the technical-code column
                        // is hidden and locked. When it is present, visibility is left to the
                        // layout.
                        if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                        {
                            gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                        }
                        else
                        {
                            gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = true;
                            gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = true;
                        }


                        // The detail grid applies the same supervisor or UserMiani check to its
                        // profit columns as the master grid does.
                        if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani)
                        {
                            gridView_Down.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                            gridView_Down.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = false;

                            gridView_Down.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                            gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = false;
                        }
                        else
                        {
                            gridView_Down.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = true;
                            gridView_Down.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = true;

                            gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = true;
                            gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = true;
                        }


                        // Detail captions are set after the layout restore, so they override
                        // captions stored in the layout file.
                        gridView_Down.Columns["AnbarName"].Caption = "نام انبار";

                        gridView_Down.Columns["ProductMainGroupName"].Caption = "گروه اصلی";

                        gridView_Down.Columns["ProductSubGroupName"].Caption = "گروه فرعی";

                        gridView_Down.Columns["ProductCode"].Caption = "کد کالا";

                        gridView_Down.Columns["ProductFanniCode"].Caption = "کد فنی کالا";

                        gridView_Down.Columns["Shenaseh"].Caption = "شناسه کالا";

                        gridView_Down.Columns["ProductName"].Caption = "نام کالا";

                        gridView_Down.Columns["Few"].Caption = "تعداد";

                        gridView_Down.Columns["UOMName"].Caption = "واحد";

                        gridView_Down.Columns["Price"].Caption = "قیمت";

                        gridView_Down.Columns["SubTotalPrice"].Caption = "جمع ناخالص";

                        gridView_Down.Columns["DiscountPercent"].Caption = "درصد تخفیف";

                        gridView_Down.Columns["DiscountValue"].Caption = "مبلغ تخفیف";

                        gridView_Down.Columns["Maliat"].Caption = "مالیات";

                        gridView_Down.Columns["Avarez"].Caption = "عوارض";

                        gridView_Down.Columns["TotalPrice"].Caption = "جمع کل";

                        gridView_Down.Columns["UOM2Value"].Caption = "مقدار در واحد دوم";

                        gridView_Down.Columns["UOMName2"].Caption = "واحد دوم";

                        gridView_Down.Columns["Description"].Caption = "توضیحات";

                        gridView_Down.Columns["SoodByPurchasePrice"].Caption = "سود آخرین قیمت خرید";

                        gridView_Down.Columns["SoodByAvePurchasePrice"].Caption = "سود میانگین قیمت خرید";


                        gridView_Down.Columns["FewInUOM"].Caption = "تعداد در واحد";

                        gridView_Down.Columns["BaseUOMName"].Caption = "واحد سنجش";


                        gridView_Down.Columns["FewBox"].Caption = "تعداد جعبه";

                        gridView_Down.Columns["Vazn"].Caption = "وزن";


                        gridView_Down.Columns["MasrafkonandehPrice"].Caption = "قیمت مصرف کننده";


                        // FewBox and Vazn are hidden only when their substring is missing from
                        // _Kit. These checks have no else branch, so when the substring is present
                        // the layout or the grid defaults decide visibility and the menu options.
                        if (SplashForm._Kit.IndexOf("FewBox") < 0)
                        {
                            gridView_Down.Columns["FewBox"].Visible = false;
                            gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                        }

                        if (SplashForm._Kit.IndexOf("Vazn") < 0)
                        {
                            gridView_Down.Columns["Vazn"].Visible = false;
                            gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                        }




                        // The detail indicator width matches the master grid's width.
                        gridView_Down.IndicatorWidth = myGridIndicatorWidth;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                    }
                }
                else if (GridviewListStyle == 1)
                {
                    int focusedrow = gridView1.FocusedRowHandle;
                    // The handle must be a real data row. That rules out the invalid handle, the
                    // auto-filter row and group rows.
                    if (focusedrow != GridControl.InvalidRowHandle && focusedrow != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focusedrow))
                    {
                        int invoiceId = Convert.ToInt32(gridView1.GetRowCellValue(focusedrow, "InvoiceId"));
                        // InvoiceId 0 (including a DBNull converted by Convert) returns early.
                        // This skips the focus restore below.
                        if (invoiceId == 0)
                        {
                            RefreshedTopGrid = false;
                            return;
                        }

                        // When the focused invoice no longer passes InvoiceIsValid, the user is
                        // told and the whole grid is rebuilt again. The nested call is not
                        // awaited; it sets the flag itself and clears it when it finishes. This
                        // call returns immediately and skips its own focus restore and flag reset.
                        if (m_InvoiceDA.InvoiceIsValid(invoiceId) == false)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            RefreshTopGrid(gridView1.FocusedRowHandle);
                            return;
                        }

                        // A valid id loads that invoice's items into the detail grid.
                        RefreshDownGrid(invoiceId);
                    }
                }


                // Focus is restored only when data rows exist. A handle equal to DataRowCount is
                // one past the end and is moved back by one. For example, with 5 rows a handle of
                // 5 becomes 4. Any other value, including a larger one, is passed to the grid
                // unchanged.
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    }
                    else
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle;
                        // RefreshRow redraws the restored row so its displayed values match the
                        // new data.
                        gridView1.RefreshRow(focusedRowHandle);
                    }
                }

                // The flag is cleared only after focus has been restored, so handlers that react
                // to focus changes during the restore still see a refresh in progress.
                RefreshedTopGrid = false;

            }
            catch (Exception ex)
            {
                RefreshedTopGrid = false;
                XtraMessageBox.Show(this, ex.Message);
            }


        }
        #endregion

    }
}
