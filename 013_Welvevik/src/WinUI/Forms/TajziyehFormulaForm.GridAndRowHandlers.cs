/*
 * Handles the grid of formula item rows on this form, along with its context menu, its row editing
 * and how the form closes. Every row operation (delete one, delete all, move to first, last or a
 * chosen position) follows the same steps: copy the grid's data source into a new list, change it,
 * store it in my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper, rebind the grid, force it to
 * initialize, then refocus a row. The _RestoreFormClick flag ties the restore-to-default command
 * to both closing handlers, so a restore closes the form without asking and without saving the
 * layout again. Grid layout, hidden columns and window bounds are saved when the form closes.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.PreviewReportResult;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class TajziyehFormulaForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Asks for confirmation only in NewMode. Closing by restore-to-default or by a forced lock
        /// close skips the question, and in any other mode the form closes without asking.
        /// </summary>
        private void TajziyehFormulaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restore-to-default sets this flag just before calling Close, so its close is never
            // cancelled by the prompt below.
            if (_RestoreFormClick)
                return;

            if (myLockForm.forceclose)
                return;

            // In NewMode, answering No sets e.Cancel and keeps the form open.
            if (NewMode)
            {
                // ممکن است کاربر هنوز ثبت نکرده باشد و بست فرم را بزند در این صورت باید خطاری از این بابت گرفته شود          
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    e.Cancel = false;
                else
                    e.Cancel = true;
            }
        }

        private void TajziyehFormulaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // After a restore-to-default the layout files have just been deleted, so saving here
            // would write them back and undo the restore.
            if (_RestoreFormClick)
                return;

            try
            {
                // The grid layout and the hidden-column list with the form's position and size are
                // saved in this order. If the first call throws, the second is skipped.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                // 27/11/1397
                // زخیره ستون های که کاربر مخفی کرده است
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception ex)
            {
                // A failed save is only shown to the user. The form still closes.
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #region event -gridView


        /// <summary>
        /// Shows popupMenu1 only on a right-click inside a data row, and focuses that row first
        /// because every menu command acts on FocusedRowHandle.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                var view = sender as GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Paints a 1-based row number in each row indicator and widens the indicator column to fit
        /// it. For example, handle 99 shows "100".
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // Negative handles (group rows, new-item row, filter row) and non-indicator cells keep
            // their default text.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;

            e.Info.DisplayText = (e.RowHandle + 1).ToString();
            // On a non-UI thread the width is set through Invoke to the measured width plus 20
            // pixels without comparing. On the UI thread it only ever grows, so a wide number such
            // as "1000" keeps the column wide even when fewer rows are shown later.
            if (gridControl1.InvokeRequired)
            {
                gridControl1.Invoke(new MethodInvoker(() =>
                {
                    view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                }));
            }
            else
            {
                int mIndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                if (mIndicatorWidth > view.IndicatorWidth)
                    view.IndicatorWidth = mIndicatorWidth;
            }
        }

        /// <summary>
        /// Fills the lookup editors of the AnbarId and UOMId columns with only the choices that
        /// belong to the row's product, each time an editor opens.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            if (view == null) return;
            // Marking the editor as modified on the new-item row makes the grid treat its value as
            // edited, so the value is posted even if the user leaves it unchanged.
            if (view.IsNewItemRow(view.FocusedRowHandle))
                view.ActiveEditor.IsModified = true; // بسیار مهم 

            if (view.ActiveEditor as LookUpEdit != null)
            {
                object ProductId = gridView1.GetFocusedRowCellValue("ProductId");

                LookUpEdit lkp = (LookUpEdit)view.ActiveEditor as LookUpEdit;
                // A row with no product yet (null or empty ProductId) gets no lookup choices, so a
                // warehouse or unit can only be picked after a product.
                if (Convert.ToString(ProductId) == "")
                {
                    lkp.Properties.DataSource = null;
                    return;
                }

                string mFieldName = view.FocusedColumn.FieldName;

                switch (mFieldName)
                {
                    case "AnbarId":
                        // A single space adds no condition to the query. The condition is added
                        // only when the kit string contains "InvoiceTahvil" at a position after
                        // the first character, because a match at index 0 gives 0 and fails the
                        // test.
                        string mSQlSearch = " ";

                        // 27/07/1396
                        if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                            mSQlSearch = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";

                        List<AnbarDTO> mAnbarDTOs = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(ProductId), mSQlSearch);
                        lkp.Properties.DataSource = mAnbarDTOs;
                        lkp.Properties.DisplayMember = "AnbarName";
                        lkp.Properties.ValueMember = "AnbarId";
                        // One row more than the list count is shown, so a product with 3
                        // warehouses opens a drop-down of 4 rows.
                        lkp.Properties.DropDownRows = mAnbarDTOs.Count + 1;
                        break;
                    case "UOMId":
                        List<UOMDTO> mUOMDTOs = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(ProductId));
                        lkp.Properties.DataSource = mUOMDTOs;
                        lkp.Properties.DisplayMember = "UOMName";
                        lkp.Properties.ValueMember = "UOMId";
                        lkp.Properties.DropDownRows = mUOMDTOs.Count + 1;
                        break;
                }
            }

        }
        #endregion
        #region event -popupMenu1
        /// <summary>
        /// The three check items below turn the auto-filter row, find panel and group panel on or
        /// off to match their checked state.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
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

        /// <summary>
        /// Deletes the saved grid layout, the product-code popup layout and the hidden-column file,
        /// then closes the form. The flag set before Close stops both closing handlers from asking
        /// or saving. If any delete throws, the flag is not set and the form stays open.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 27/11/1397
            // برگشت به پیش فرض
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    // 05/04/1400
                    System.IO.File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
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

        /// <summary>
        /// Opens the grid's own ribbon print preview of the current view.
        /// </summary>
        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 18/10/1400
            gridView1.ShowRibbonPrintPreview();
        }
        #endregion

        #region function
        /// <summary>
        /// Opens the last-price result form for the focused row's product, limited to invoices of
        /// type F or R and titled with the word for sales.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            int mCurRow = gridView1.FocusedRowHandle;
            // The handle must be valid, must not be the auto-filter row and must be a data row, so
            // group rows and the new-item row are ignored.
            if (mCurRow != DevExpress.XtraGrid.GridControl.InvalidRowHandle && mCurRow != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(mCurRow))
            {
                TolidFormulaItemGrid_DapperDATA mTolidFormulaItemGrid_DapperDATA = gridView1.GetRow(gridView1.FocusedRowHandle) as TolidFormulaItemGrid_DapperDATA;

                string mProductName = m_ProductDA.GetProductNameById(mTolidFormulaItemGrid_DapperDATA.ProductId);
                string mSQlSearch = " Where (dbo.InvoiceItem.ProductId = " + mTolidFormulaItemGrid_DapperDATA.ProductId + ") AND" +
                        "(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";

                LastProductPrice_PreviewResultForm mf = new LastProductPrice_PreviewResultForm("فروش", mProductName, mSQlSearch);
                mf.ShowDialog();
            }
        }

        /// <summary>
        /// Same as the handler above, but filters on invoice type K and uses the title for
        /// purchases.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            int mCurRow = gridView1.FocusedRowHandle;
            if (mCurRow != DevExpress.XtraGrid.GridControl.InvalidRowHandle && mCurRow != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(mCurRow))
            {
                TolidFormulaItemGrid_DapperDATA mTolidFormulaItemGrid_DapperDATA = gridView1.GetRow(gridView1.FocusedRowHandle) as TolidFormulaItemGrid_DapperDATA;

                string mProductName = m_ProductDA.GetProductNameById(mTolidFormulaItemGrid_DapperDATA.ProductId);
                string mSQlSearch = " Where (dbo.InvoiceItem.ProductId = " + mTolidFormulaItemGrid_DapperDATA.ProductId + ") AND" +
                    " (dbo.Invoice.InvoiceType = 'K')";

                LastProductPrice_PreviewResultForm mf = new LastProductPrice_PreviewResultForm("خرید", mProductName, mSQlSearch);
                mf.ShowDialog();
            }
        }

        private void barButtonItem_DelOneRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelOneRow();
        }

        /// <summary>
        /// Removes the focused row from the bound list and rebinds the grid. A per-computer
        /// setting, found by the lower-cased host name, decides whether the user is asked first.
        /// </summary>
        private void myDelOneRow()
        {
            int mCurRow = gridView1.FocusedRowHandle;
            if (mCurRow != DevExpress.XtraGrid.GridControl.InvalidRowHandle && mCurRow != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(mCurRow))
            {
                // 29/07/1396
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The removal uses the data-source index, not the row handle, because with
                        // sorting or filtering a handle's position on screen can differ from its
                        // position in the list.
                        List<TolidFormulaItemGrid_DapperDATA> oldList = (gridControl1.DataSource as IEnumerable<TolidFormulaItemGrid_DapperDATA>).ToList();
                        oldList.RemoveAt(gridView1.GetDataSourceRowIndex(mCurRow));
                        my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = oldList;

                        gridControl1.DataSource = oldList;
                        gridControl1.ForceInitialize();// این دو خط بسیار مهم می باشد
                        // The same handle is focused again after rebinding, so focus moves to the
                        // row that took the removed row's place.
                        gridView1.FocusedRowHandle = mCurRow;
                        gridView1.SelectRow(mCurRow);// این یکی هم بسیار مهم می باشد
                    }
                }
                else
                {
                    // Without the confirmation setting, the same removal runs at once.
                    List<TolidFormulaItemGrid_DapperDATA> oldList = (gridControl1.DataSource as IEnumerable<TolidFormulaItemGrid_DapperDATA>).ToList();
                    oldList.RemoveAt(gridView1.GetDataSourceRowIndex(mCurRow));
                    my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = oldList;

                    gridControl1.DataSource = oldList;
                    gridControl1.ForceInitialize();// این دو خط بسیار مهم می باشد
                    gridView1.FocusedRowHandle = mCurRow;
                    gridView1.SelectRow(mCurRow);// این یکی هم بسیار مهم می باشد
                }
            }
        }

        private void barButtonItem_DelAllRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelAllRow();
        }

        /// <summary>
        /// Clears every row, after a password check when the user is not a supervisor and the
        /// NotAlowForDelRow setting is on. Supervisors, or anyone when that setting is off, go
        /// straight to the final Yes/No question.
        /// </summary>
        private void myDelAllRow()
        {
            bool mIsHaveAccessToDelRow = false;
            // 30/07/1396
            if (!HomePageForm.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                SecurityForDelRowForm mSecurityForDelRowForm = new SecurityForDelRowForm();
                if (mSecurityForDelRowForm.ShowDialog() == DialogResult.OK)
                {
                    // The entered password is compared with the decrypted SecurityForDelRow
                    // setting. Cancelling the password dialog leaves access false and returns with
                    // no message.
                    string myPassword = mSecurityForDelRowForm._Ramz;
                    string mPasswordDB = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");

                    if (myPassword == mPasswordDB)
                        mIsHaveAccessToDelRow = true;
                    else
                        XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\nرمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                mIsHaveAccessToDelRow = true;
            }

            if (!mIsHaveAccessToDelRow)
                return;
            // 30/07/1396

            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                myJustDelAllRow();
            }
        }

        /// <summary>
        /// Replaces the stored rows with a new empty list, binds an array copy of it, then calls
        /// SelectActiveRowAndColumn. Because arrays implement IEnumerable of the row type, the
        /// later row operations can still copy this data source with ToList.
        /// </summary>
        private void myJustDelAllRow()
        {
            my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = new List<TolidFormulaItemGrid_DapperDATA>();

            gridControl1.DataSource = my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper.ToArray();
            gridControl1.ForceInitialize();// این دو خط بسیار مهم می باشد
            SelectActiveRowAndColumn();
        }

        // 06/12/1398
        // عملیات سطر
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            //جابه جا کردن سطر  به بالاترین محل ممکن  
            GridView gv = gridView1;
            // Moves the focused row to the top of the list.
            gv.GridControl.Focus();

            // Moving rows requires that row handles follow data-source order. If the user agrees
            // to clear sorting or grouping, the handler returns and the user must run the command
            // again. If the user refuses, the repeated checks below stop the move.
            if (gv.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    gv.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gv.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    gv.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gv.SortedColumns.Count > 0) return;
            if (gv.GroupedColumns.Count > 0) return;

            int TheIndex = gv.GetDataSourceRowIndex(gv.FocusedRowHandle);

            // Index 0 is already the first row and a negative index means no data row is focused,
            // so both cases do nothing.
            if (TheIndex <= 0) return;

            List<TolidFormulaItemGrid_DapperDATA> oldList = (gv.GridControl.DataSource as IEnumerable<TolidFormulaItemGrid_DapperDATA>).ToList();
            TolidFormulaItemGrid_DapperDATA mTolidFormulaItemGrid_DapperDATA = gv.GetRow(gv.FocusedRowHandle) as TolidFormulaItemGrid_DapperDATA;

            // Removing before inserting at 0 is safe here, because the row object was read before
            // the list changed. For example, [A,B,C,D] with C focused gives [C,A,B,D].
            oldList.RemoveAt(TheIndex);
            oldList.Insert(0, mTolidFormulaItemGrid_DapperDATA);

            my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = oldList;

            gv.GridControl.DataSource = oldList;
            gv.GridControl.ForceInitialize();// این دو خط بسیار مهم می باشد
            // With no sorting or grouping, handle 0 is list index 0, where the row now sits.
            gv.FocusedRowHandle = 0;
            gv.SelectRow(gv.FocusedRowHandle);// این یکی هم بسیار مهم می باشد
        }

        // 06/12/1398
        // عملیات سطر
        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            //جابه جا کردن سطر  به پایین ترین محل ممکن  
            GridView gv = gridView1;
            // Moves the focused row to the end of the list, using the same sorting and grouping
            // guard as the move to the top.
            gv.GridControl.Focus();

            if (gv.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    gv.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gv.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    gv.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gv.SortedColumns.Count > 0) return;

            if (gv.GroupedColumns.Count > 0) return;

            int TheIndex = gv.GetDataSourceRowIndex(gv.FocusedRowHandle);

            // Stops when no data row is focused or when the row is already last, since index + 1
            // then reaches DataRowCount.
            if (TheIndex < 0 || TheIndex + 1 >= gv.DataRowCount) return;

            List<TolidFormulaItemGrid_DapperDATA> oldList = (gv.GridControl.DataSource as IEnumerable<TolidFormulaItemGrid_DapperDATA>).ToList();
            TolidFormulaItemGrid_DapperDATA mTolidFormulaItemGrid_DapperDATA = gv.GetRow(gv.FocusedRowHandle) as TolidFormulaItemGrid_DapperDATA;

            // Appending first and then removing the old index leaves the row at the end. For
            // example, [A,B,C,D] with B at index 1 becomes [A,B,C,D,B] and then [A,C,D,B].
            oldList.Insert(oldList.Count, mTolidFormulaItemGrid_DapperDATA);
            oldList.RemoveAt(TheIndex);


            my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = oldList;

            gv.GridControl.DataSource = oldList;
            gv.GridControl.ForceInitialize();// این دو خط بسیار مهم می باشد
            // The list count is unchanged, so the last handle is DataRowCount - 1.
            gv.FocusedRowHandle = gv.DataRowCount - 1;
            gv.SelectRow(gv.FocusedRowHandle);// این یکی هم بسیار مهم می باشد
        }

        // 06/12/1398
        // عملیات سطر
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            //جابه جا کردن سطر   
            GridView gv = gridView1;
            // Moves the focused row to a 1-based position the user types in, using the same
            // sorting and grouping guard.
            gv.GridControl.Focus();

            if (gv.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    gv.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gv.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    gv.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gv.SortedColumns.Count > 0) return;
            if (gv.GroupedColumns.Count > 0) return;

            int TheIndex = gv.GetDataSourceRowIndex(gv.FocusedRowHandle);

            if (TheIndex < 0) return;

            GetDecimalValueForm mGetDecimalValueForm = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (mGetDecimalValueForm.ShowDialog() == DialogResult.OK)
            {
                // The typed value is cast to int. Positions outside 1..DataRowCount, and the row's
                // own current position, end the command with no change.
                if ((int)mGetDecimalValueForm.myValue <= 0) return;
                if ((int)mGetDecimalValueForm.myValue > gv.DataRowCount) return;
                if (TheIndex == (int)mGetDecimalValueForm.myValue - 1) return;

                List<TolidFormulaItemGrid_DapperDATA> oldList = (gv.GridControl.DataSource as IEnumerable<TolidFormulaItemGrid_DapperDATA>).ToList();
                TolidFormulaItemGrid_DapperDATA mTolidFormulaItemGrid_DapperDATA = gv.GetRow(gv.FocusedRowHandle) as TolidFormulaItemGrid_DapperDATA;

                // Moving down, the row is inserted at the target number, which is one past its
                // target index, so removing the earlier original leaves it at target - 1. Example:
                // [A,B,C,D], A at 0, target 3 gives [A,B,C,A,D] and then [B,C,A,D].
                if(TheIndex < (int)mGetDecimalValueForm.myValue-1 )
                {
                    oldList.Insert((int)mGetDecimalValueForm.myValue, mTolidFormulaItemGrid_DapperDATA);
                    oldList.RemoveAt(TheIndex);                   
                }
                else
                {
                    // Moving up, inserting at target - 1 shifts the original one place right, so
                    // it is removed at TheIndex + 1. Example: D at 3, target 1 gives [D,A,B,C,D]
                    // and then [D,A,B,C].
                    oldList.Insert((int)mGetDecimalValueForm.myValue-1, mTolidFormulaItemGrid_DapperDATA);
                    oldList.RemoveAt(TheIndex+1);
                }               

                my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = oldList;

                gv.GridControl.DataSource = oldList;
                gv.GridControl.ForceInitialize();// این دو خط بسیار مهم می باشد
                // The target index is target - 1, and with no sorting or grouping the row handle
                // equals that index.
                gv.FocusedRowHandle = (int)mGetDecimalValueForm.myValue-1;
                gv.SelectRow(gv.FocusedRowHandle);// این یکی هم بسیار مهم می باشد
            }
        }
        #endregion
    }
}
