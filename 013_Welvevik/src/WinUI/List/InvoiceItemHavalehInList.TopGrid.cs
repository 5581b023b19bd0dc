/*
 * Loads the list of incoming havaleh records into the top grid and, in stacked mode, keeps the
 * lower grid showing the record that has focus. RefreshTopGrid runs the top query on a worker
 * thread through GetTopData and binds the result to gridView1. It then restores a saved XML layout
 * or applies a default column order, and sets captions and kit-dependent column visibility. When
 * the query returns no rows, the lower grid is bound and configured with id -1; otherwise the
 * focused row's record is passed to RefreshDownGrid. The style toggle saves GridviewListStyle and
 * switches the split panels, and the restore-to-default handler deletes saved layout files and
 * closes the form.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Card;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List
{
    public partial class InvoiceItemHavalehInList : MySimpleBaseList
    {
        /// <summary>
        /// Acts only when the user answers Yes. It deletes the layout files for the current view
        /// mode plus the bar and list layouts, then closes the form. With no saved layout file,
        /// RefreshTopGrid falls back to its built-in column arrangement the next time it runs.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" +
                                          "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد" + " " + ". " +
                                          "\n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // The flag is raised before any deletion and is not cleared in the catch, so
                    // it stays set even when a deletion throws and the form stays open.
                    _RestoreFormClick = true;

                    // Listi mode has its own layout file, plus a detail layout that is removed
                    // only while the out-havaleh list option is checked. Standard mode picks the
                    // detail or down-grid layout by GridviewListStyle, where 0 selects the detail
                    // layout.
                    if (checkEdit_ShowListi.Checked)  // when in Listi view style
                    {
                        // File.Delete does not throw when the file is simply absent, so a form
                        // that never saved a layout still resets. A null or invalid path, a
                        // missing folder or a locked file throws and lands in the catch below.
                        File.Delete(SavedListiGridViewLayoutFileName);
                       
                        if (checkEdit_ShowInvoiceItemHavalehOutList.Checked)
                        {
                            File.Delete(SavedGridViewDetail_WithInvoiceItemHavalehOutLayoutFileName);
                        }
                    }
                    else   // when in Standard view style
                    {
                        File.Delete(SavedGridViewLayoutFileName);
                        if (GridviewListStyle == 0)
                        {
                            File.Delete(SavedGridViewDetailLayoutFileName);
                        }
                        else
                        {
                            File.Delete(SavedDownGridViewLayoutFileName);
                        }
                    }

                    // These two layouts are removed in both view modes.
                    File.Delete(myBarLayout);
                    File.Delete(mListLayout);
                    // Reached only if every deletion succeeded. A throw skips Close, and any files
                    // deleted before it stay deleted.
                    Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it, and it returns to them at the first
        /// await. focusedRowHandle is the row to refocus after rebinding. For example, with 5 data
        /// rows and a handle of 5, one past the last row, focus goes to row 4.
        /// </summary>
        private async void RefreshTopGrid( int focusedRowHandle)
        {

            // Shown on the UI thread before the query moves off it, so the grid signals work in
            // progress while the database call runs.
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;


            // If this query throws, the loading panel is hidden and the error is shown before the
            // method returns.
            DataSet ds;
            try
            {
                // Task.Run keeps the database call off the UI thread. The await resumes on the
                // WinForms context, so the grid calls that follow run on the UI thread.
                ds = await Task.Run(() => GetTopData());
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }


            gridView1.HideLoadingPanel();
            // Binds by table name. The column lookups below depend on the field names in this
            // table.
            gridControl1.DataSource = ds.Tables["InvoiceItemHavalehInDT"];
            gridControl1.ForceInitialize();
            // PopulateColumns rebuilds the columns from the bound table so they can be addressed
            // by field name. A field missing from the table gives a null column, and the next
            // member access throws into the outer catch.
            gridView1.PopulateColumns(gridControl1.DataSource);
            try
            {
                #region Search around on Last Invoice XMl file

                // A saved layout replaces the default positions. Captions and hidden columns are
                // set after either branch, so they override whatever the saved layout holds.
                if (File.Exists(SavedGridViewLayoutFileName) )
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    // VisibleIndex -1 hides a column but, unlike the id column below, leaves
                    // AllowShowHide untouched, so the user can bring it back.
                    gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                  
                    gridView1.Columns["Address"].VisibleIndex = -1;
                    gridView1.Columns["TotalVazn"].VisibleIndex = -1;
                    gridView1.Columns["SumFewBox"].VisibleIndex = -1;

                    gridView1.Columns["LastUpdateByUser"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateDate"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateTime"].VisibleIndex = -1;

                    // Places the key havaleh columns near the front in a fixed order. This is used
                    // only when no layout file exists.
                    gridView1.Columns["HavalehNumber"].VisibleIndex = 1;
                    gridView1.Columns["HavalehDate"].VisibleIndex = 3;
                    gridView1.Columns["HavalehTime"].VisibleIndex = 4;
                    gridView1.Columns["AnbarName"].VisibleIndex = 5;
                    gridView1.Columns["FullName"].VisibleIndex = 6;
                }

                // Applied after the layout restore, so the id column is always hidden, cannot be
                // re-shown and is excluded from filtering.
                gridView1.Columns["InvoiceItemHavalehInId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehInId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehInId"].OptionsFilter.AllowFilter = false;


                gridView1.Columns["AnbarName"].Caption = "نام انبار امانی";
                gridView1.Columns["FullName"].Caption = "نام طرف حساب فاکتور فروش";
                gridView1.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور فروش";
                gridView1.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور فروش";
                gridView1.Columns["Address"].Caption = "آدرس طرف حساب فاکتور فروش";
                gridView1.Columns["UserName"].Caption = "نام کاربر صادرکننده حواله";
                gridView1.Columns["HavalehNumber"].Caption = "شماره حواله";
                gridView1.Columns["HavalehDate"].Caption = "تاریخ حواله";
                gridView1.Columns["HavalehTime"].Caption = "زمان حواله";
                gridView1.Columns["Description"].Caption = "توضیحات حواله";
                gridView1.Columns["TotalVazn"].Caption = "جمع وزن";
                // The caption is built from FewBoxTitle, so it follows that configured title.
                gridView1.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;
                gridView1.Columns["LastUpdateByUser"].Caption = "آخرین کاربر اصلاح کننده";
                gridView1.Columns["LastUpdateDate"].Caption = "تاریخ آخرین اصلاح";
                gridView1.Columns["LastUpdateTime"].Caption = "زمان آخرین اصلاح";


                // IndexOf is a substring search, so the weight column stays available whenever the
                // kit string contains the feature name anywhere. Otherwise it is hidden and locked
                // against show/hide and filtering.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView1.Columns["TotalVazn"].Visible = false;
                    gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                }

                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView1.Columns["SumFewBox"].Visible = false;
                    gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                }

                gridView1.IndicatorWidth = myGridIndicatorWidth;
                #endregion

                // An empty top result still binds the lower grid, asking GetDownData for id -1.
                // The lower grid then gets its columns, captions and visibility set up even with
                // nothing to show.
                if (ds.Tables["InvoiceItemHavalehInDT"].Rows.Count == 0)
                {
                    #region Refresh Down
                    gridView_Down.ViewCaption = "لیست اقلام حواله";
                    // This await has no catch of its own, so a failure here skips the lower grid
                    // setup and reaches the outer catch.
                    var ds2 = await Task.Run(() => GetDownData(-1));

                    gridView_Down.HideLoadingPanel();
                    gridControl_Down.DataSource = ds2.Tables["InvoiceItemHavalehInItemDT"];
                    gridControl_Down.ForceInitialize();
                    gridView_Down.PopulateColumns(gridControl_Down.DataSource);
                    try
                    {

                        // Same pattern as the top grid: a saved layout replaces the default hidden
                        // columns, and the captions below are applied afterward.
                        if (File.Exists(SavedDownGridViewLayoutFileName) )
                        {
                            gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);
                        }
                        else
                        {
                            gridView_Down.Columns["OfficeTel"].VisibleIndex = -1;
                            gridView_Down.Columns["OfficeMobile"].VisibleIndex = -1;
                            gridView_Down.Columns["Address"].VisibleIndex = -1;

                            gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                            gridView_Down.Columns["BaseUOMName"].VisibleIndex = -1;
                            gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                            gridView_Down.Columns["FewBox"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductCode"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                        }

                        gridView_Down.Columns["InvoiceNumber"].Caption = "شماره فاکتور فروش";
                        gridView_Down.Columns["InvoiceDate"].Caption = "تاریخ فاکتور";
                        gridView_Down.Columns["TimeUser"].Caption = "زمان فاکتور";
                        gridView_Down.Columns["FullName"].Caption = "نام طرف حساب فاکتور";
                        gridView_Down.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور";
                        gridView_Down.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور";
                        gridView_Down.Columns["Address"].Caption = "آدرس طرف حساب فاکتور";
                        gridView_Down.Columns["Few"].Caption = "تعداد";
                        gridView_Down.Columns["UOMName"].Caption = "واحد";
                        gridView_Down.Columns["FewInUOM"].Caption = "تعداد در واحد";
                        gridView_Down.Columns["BaseUOMName"].Caption = "واحد سنجش";
                        gridView_Down.Columns["Vazn"].Caption = "وزن";
                        gridView_Down.Columns["FewBox"].Caption = FewBoxTitle;
                        gridView_Down.Columns["Description"].Caption = "توضیحات";
                        gridView_Down.Columns["AnbarName"].Caption = "نام انبار فروش";
                        gridView_Down.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                        gridView_Down.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                        gridView_Down.Columns["ProductCode"].Caption = "کد کالا";
                        gridView_Down.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                        gridView_Down.Columns["ProductName"].Caption = "نام کالا";
                        gridView_Down.Columns["FewDarInvoiceItem"].Caption = "تعداد در فاکتور";
                        gridView_Down.Columns["UOMNameDarInvoiceItem"].Caption = "نام واحد در فاکتور";


                        // The key columns are hidden with VisibleIndex -1 and locked so they
                        // cannot be re-shown or filtered.
                        gridView_Down.Columns["InvoiceItemHavalehInId"].VisibleIndex = -1;
                        gridView_Down.Columns["InvoiceItemHavalehInId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceItemHavalehInId"].OptionsFilter.AllowFilter = false;

                        gridView_Down.Columns["InvoiceItemHavalehInItemId"].VisibleIndex = -1;
                        gridView_Down.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;

                        gridView_Down.Columns["InvoiceItemId"].VisibleIndex = -1;
                        gridView_Down.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;
                        // Unlike the top grid, the lower grid re-enables show/hide and filtering
                        // when the kit contains the feature. A column locked on an earlier pass
                        // therefore becomes available again.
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

                        if (SplashForm._Kit.IndexOf("Vazn") < 0)
                        {
                            gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                            gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                        }
                        else
                        {
                            gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = true;
                            gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = true;
                        }

                        if (SplashForm._Kit.IndexOf("FewBox") < 0)
                        {
                            gridView_Down.Columns["FewBox"].VisibleIndex = -1;
                            gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                        }
                        else
                        {
                            gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = true;
                            gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = true;
                        }

                        gridView_Down.IndicatorWidth = myGridIndicatorWidth;
                    }
                    catch (Exception ex)
                    {
                        // Errors in the lower grid setup are shown without leaving the method, so
                        // the focus restore below still runs.
                        XtraMessageBox.Show(this, ex.Message);
                    }
                    #endregion
                }
                else
                {
                    // In stacked mode the lower grid is loaded for the row that has focus right
                    // after rebinding. This happens before the focus restore below; if that
                    // restore moves focus, gridView1_FocusedRowChanged loads the lower grid again
                    // for the new row.
                    if (GridviewListStyle == (int)GridviewListStyleEnum.STACKED)
                    {
                        var focusRow = gridView1.FocusedRowHandle;
                        // These checks exclude the invalid handle, the auto-filter row and group
                        // rows. Only real data rows are read for their id.
                        if (focusRow != GridControl.InvalidRowHandle && focusRow != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focusRow))
                        {
                            var id = Convert.ToInt32(gridView1.GetRowCellValue(focusRow, "InvoiceItemHavalehInId"));

                            // Convert.ToInt32 turns a null cell into 0. That case returns here
                            // without loading the lower grid and also skips the focus restore
                            // further down.
                            if (id == 0)
                            {
                                return;
                            }

                            // Re-reads the header from the database, so a record deleted by
                            // another user since the list was loaded is detected. A null result
                            // shows a message and reloads the whole list.
                            var invoiceItemHavalehInDTO = m_InvoiceItemHavalehInDA.GetInvoiceItemHavalehInWithoutDetailById(id);
                            if (invoiceItemHavalehInDTO == null)
                            {
                                XtraMessageBox.Show(this, "حواله مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                // Not awaited; the call starts a new load, and this one returns at
                                // once.
                                RefreshTopGrid(gridView1.FocusedRowHandle);
                                return;
                            }

                            RefreshDownGrid(invoiceItemHavalehInDTO);
                        }
                    }
                }

                // Restores focus only when rows exist. A handle equal to DataRowCount moves back
                // one: with 5 rows, handle 5 becomes 4. Any other handle is used as given and that
                // row is redrawn.
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    }
                    else
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle ;
                        gridView1.RefreshRow(focusedRowHandle);
                    }


                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }
        /// <summary>
        /// Runs on the worker thread started by RefreshTopGrid. It filters with myWhereStr as read
        /// when the task executes.
        /// </summary>
        private DataSet GetTopData()
        {
            return m_InvoiceItemHavalehInDA.FindDataSetTopInvoiceItemHavalehInDTO(myWhereStr);
        }

        /// <summary>
        /// Saves the chosen style through m_SoftwareSettingDA before reloading. STANDARD shows only
        /// the first split panel with the top grid; STACKED shows both panels. RefreshButtonClick
        /// then reloads with the default mode.
        /// </summary>
        private void barCheckItem_GridStyle_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItem_GridStyle.Checked == false)
            {
                GridviewListStyle = (int)GridviewListStyleEnum.STANDARD;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            }
            else
            {
                GridviewListStyle = (int)GridviewListStyleEnum.STACKED;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
            }

            RefreshButtonClick(RefreshGridEnum.Default);

        }

     
        /// <summary>
        /// Fires on every focus change, including ones set by RefreshTopGrid's focus restore. In
        /// stacked mode each move onto a data row costs one database lookup before RefreshDownGrid
        /// runs.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (GridviewListStyle == (int)GridviewListStyleEnum.STACKED)
            {

                var focusRow = gridView1.FocusedRowHandle;
                if (focusRow != GridControl.InvalidRowHandle && focusRow != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focusRow))
                {
                    // A null id cell converts to 0 and leaves the lower grid as it was.
                    var id = Convert.ToInt32(gridView1.GetRowCellValue(focusRow, "InvoiceItemHavalehInId"));

                    if (id == 0)
                    {
                        return;
                    }

                    var invoiceItemHavalehInDTO = m_InvoiceItemHavalehInDA.GetInvoiceItemHavalehInWithoutDetailById(id);
                    if (invoiceItemHavalehInDTO == null)
                    {
                        XtraMessageBox.Show(this, "حواله مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        // Passes the current handle so the reloaded list refocuses the same
                        // position. The handle is clamped by one when it now falls one past the
                        // last row.
                        RefreshTopGrid(gridView1.FocusedRowHandle);
                        return;
                    }

                    RefreshDownGrid(invoiceItemHavalehInDTO);
                }
            }
        }

       
    }
}
