/*
 * Handles the toolbar actions for the branch order item grid. These are a password-gated
 * clear-all, five commands that reorder the focused item row, and shortcuts that open settings,
 * barcode, other-Anbar, calculator and history windows for the focused product. All five reorder
 * commands share one prelude that refuses to move rows while gridView1 is sorted or grouped,
 * because only then does a grid row handle equal the item's index in the bound list. After their
 * checks pass, each command copies the bound list, moves one item with Insert and RemoveAt, and
 * stores the new list in my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper. It then rebinds
 * the grid, so the data object and the grid share one list in one order. The product shortcuts
 * read AnbarId and ProductId from the focused row and reload the record first, reporting a removed
 * product instead of opening a window.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSefareshForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Asks for confirmation and then clears every item row through myJustDelAllRow, behind an
        /// optional password gate. The gate applies only when the current user is not a supervisor
        /// and the NotAlowForDelRow setting is on; otherwise deletion is allowed at once.
        /// </summary>
        private void myDelAllRow()
        {
            // Stays false on a wrong password and also when the password dialog is closed without
            // OK. Both cases end at the check below, the wrong password after a message and the
            // closed dialog silently.
            bool mCheck = false;
            if ((HomePageForm.CurrentUser_Data.SuperVisor == false) && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                SecurityForDelRowForm mSecurityForDelRowForm = new SecurityForDelRowForm();
                if (mSecurityForDelRowForm.ShowDialog() == DialogResult.OK)
                {
                    string mRamz = mSecurityForDelRowForm._Ramz;
                    // The SecurityForDelRow setting is stored encrypted; it is decrypted here and
                    // compared with the typed text by exact, case-sensitive string equality.
                    string SecurityForDelRow = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                    if (mRamz == SecurityForDelRow)
                    {
                        mCheck = true;
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                mCheck = true;
            }

            // Only supervisors, users for whom the setting is off, or users who typed a matching
            // password get past this point.
            if (!mCheck)
                return;

            // Even an authorised user must answer Yes; any other answer leaves the rows untouched.
            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myJustDelAllRow();
            }
        }
        #region //Thi EventsAre For barButtonItem_GotoFirstRow_ItemClick,barButtonItem_GotoLastRow_ItemClick,barButtonItem_GotoCustomRow_ItemClick,barButtonItem_MoveUp_ItemClick,barButtonItem_MoveDown_ItemClick

        /// <summary>
        /// Moves the focused item to the top of the list. For example, A,B,C,D with C focused
        /// (index 2) becomes C,A,B,D, and focus goes to row 0.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region //G Setting 
            GridView mGridView = gridView1;
            mGridView.GridControl.Focus();

            // Shared prelude: if the grid is sorted, the user is offered to clear the sorting. On
            // Yes the sort is removed and the handler returns, so the move needs a second click on
            // the unsorted grid.
            if (mGridView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    mGridView.ClearSorting();

                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            // Same offer for grouping, since group rows would make row handles differ from list
            // indexes.
            if (mGridView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    mGridView.ClearGrouping();

                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            // Reached after a No answer to either offer; with sorting or grouping still active the
            // move is abandoned silently.
            if (mGridView.SortedColumns.Count > 0)
                return;

            if (mGridView.GroupedColumns.Count > 0)
                return;

            // With no sorting or grouping, the data-source index equals the visible position. 0
            // means the row is already first and a negative value means no data row is focused, so
            // both stop here.
            int mRowHandle = mGridView.GetDataSourceRowIndex(mGridView.FocusedRowHandle);
            if (mRowHandle <= 0)
                return;
            #endregion

            // Works on a copy of the bound list. The DataSource must be an enumerable of
            // BranchSefareshItemGrid_DapperDATA, otherwise the as cast yields null and ToList
            // throws.
            List<BranchSefareshItemGrid_DapperDATA> myLists = (mGridView.GridControl.DataSource as IEnumerable<BranchSefareshItemGrid_DapperDATA>).ToList();

            // GetRow takes a row handle; passing the list index here relies on handle and index
            // being equal in the unsorted, ungrouped grid.
            BranchSefareshItemGrid_DapperDATA myRow = mGridView.GetRow(mRowHandle) as BranchSefareshItemGrid_DapperDATA;

            // Removal shifts the items after the row up by one, then the item is placed at index
            // 0.
            myLists.RemoveAt(mRowHandle);
            myLists.Insert(0, myRow);

            // Stores the reordered list in the form's data object as well, so it and the grid hold
            // the same list in the same order.
            my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper = myLists;

            mGridView.GridControl.DataSource = myLists;
            // Rebuilds the grid from the new list before focus is set, so handle 0 refers to the
            // moved item.
            mGridView.GridControl.ForceInitialize();

            mGridView.FocusedRowHandle = 0;
            mGridView.SelectRow(mGridView.FocusedRowHandle);
        }
        /// <summary>
        /// Moves the focused item to the end. For example, A,B,C,D with B focused (index 1):
        /// inserting at Count gives A,B,C,D,B, and removing index 1 leaves A,C,D,B. Focus then goes
        /// to the last row.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region //G Setting 
            GridView mGridView = gridView1;
            mGridView.GridControl.Focus();

            if (mGridView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    mGridView.ClearSorting();

                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (mGridView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    mGridView.ClearGrouping();

                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (mGridView.SortedColumns.Count > 0)
                return;

            if (mGridView.GroupedColumns.Count > 0)
                return;

            int mRowHandle = mGridView.GetDataSourceRowIndex(mGridView.FocusedRowHandle);
            // Stops when no data row is focused or the focused row is already last, that is when
            // index + 1 equals DataRowCount.
            if (mRowHandle < 0 || mRowHandle + 1 >= mGridView.DataRowCount)
                return;
            #endregion

            List<BranchSefareshItemGrid_DapperDATA> myLists = (mGridView.GridControl.DataSource as IEnumerable<BranchSefareshItemGrid_DapperDATA>).ToList();

            BranchSefareshItemGrid_DapperDATA myRow = mGridView.GetRow(mRowHandle) as BranchSefareshItemGrid_DapperDATA;

            // Inserting at the end first leaves every earlier index unchanged, so the original is
            // still at mRowHandle when it is removed.
            myLists.Insert(myLists.Count, myRow);
            myLists.RemoveAt(mRowHandle);

            my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper = myLists;

            mGridView.GridControl.DataSource = myLists;
            mGridView.GridControl.ForceInitialize();

            // A move does not change the row count, so DataRowCount - 1 is the item's new index.
            mGridView.FocusedRowHandle = mGridView.DataRowCount - 1;
            mGridView.SelectRow(mGridView.FocusedRowHandle);
        }
        /// <summary>
        /// Moves the focused item to a 1-based position typed by the user. A position below 1,
        /// above DataRowCount, or equal to the current position ends the handler without change.
        /// </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region //G Setting 
            GridView mGridView = gridView1;
            mGridView.GridControl.Focus();

            if (mGridView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    mGridView.ClearSorting();

                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (mGridView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    mGridView.ClearGrouping();

                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (mGridView.SortedColumns.Count > 0)
                return;

            if (mGridView.GroupedColumns.Count > 0)
                return;

            int mRowHandle = mGridView.GetDataSourceRowIndex(mGridView.FocusedRowHandle);
            if (mRowHandle < 0)
                return;

            // The value returned by the dialog is cast to int before each check and each use.
            PreviewReport.GetDecimalValueForm mForm = new PreviewReport.GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (mForm.ShowDialog() == DialogResult.OK)
            {
                if ((int)mForm.myValue <= 0)
                    return;

                if ((int)mForm.myValue > mGridView.DataRowCount)
                    return;

                // mRowHandle is 0-based and the typed value is 1-based, so a target equal to
                // mRowHandle + 1 is the current position.
                if (mRowHandle == (int)mForm.myValue - 1)
                    return;
                #endregion

                List<BranchSefareshItemGrid_DapperDATA> myLists = (mGridView.GridControl.DataSource as IEnumerable<BranchSefareshItemGrid_DapperDATA>).ToList();

                BranchSefareshItemGrid_DapperDATA myRow = mGridView.GetRow(mRowHandle) as BranchSefareshItemGrid_DapperDATA;

                // Moving down: the copy is inserted at index myValue, one past the 0-based target.
                // After the original above it is removed, it lands on index myValue - 1. Example:
                // A,B,C,D with A focused and target 3: insert at 3 gives A,B,C,A,D, and removing 0
                // gives B,C,A,D.
                if (mRowHandle < (int)mForm.myValue - 1)
                {
                    myLists.Insert((int)mForm.myValue, myRow);
                    myLists.RemoveAt(mRowHandle);
                }
                else
                {
                    // Moving up: the copy goes straight to index myValue - 1, which pushes the
                    // original one place down, hence RemoveAt(mRowHandle + 1). Example: A,B,C,D
                    // with D focused and target 2: insert at 1 gives A,D,B,C,D, and removing 4
                    // gives A,D,B,C.
                    myLists.Insert((int)mForm.myValue - 1, myRow);
                    myLists.RemoveAt(mRowHandle + 1);
                }

                my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper = myLists;

                mGridView.GridControl.DataSource = myLists;
                mGridView.GridControl.ForceInitialize();

                // Focus follows the item to its new 0-based index, which is the typed position
                // minus one.
                mGridView.FocusedRowHandle = (int)mForm.myValue - 1;
                mGridView.SelectRow(mGridView.FocusedRowHandle);
            }
        }
        /// <summary>
        /// Swaps the focused item with the one above it. Stops on the first row (index 0) or when
        /// no data row is focused.
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region //G Setting 
            GridView mGridView = gridView1;
            mGridView.GridControl.Focus();

            if (mGridView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    mGridView.ClearSorting();

                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (mGridView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    mGridView.ClearGrouping();

                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (mGridView.SortedColumns.Count > 0)
                return;

            if (mGridView.GroupedColumns.Count > 0)
                return;

            int mRowHandle = mGridView.GetDataSourceRowIndex(mGridView.FocusedRowHandle);
            if (mRowHandle <= 0)
                return;
            #endregion

            List<BranchSefareshItemGrid_DapperDATA> myLists = (mGridView.GridControl.DataSource as IEnumerable<BranchSefareshItemGrid_DapperDATA>).ToList();

            BranchSefareshItemGrid_DapperDATA myRow = mGridView.GetRow(mRowHandle) as BranchSefareshItemGrid_DapperDATA;
            // Inserts the copy one place higher, then removes the original, which the insert
            // shifted to mRowHandle + 1. Example: A,B,C,D with C at index 2: insert at 1 gives
            // A,C,B,C,D, and removing 3 gives A,C,B,D.
            myLists.Insert(mRowHandle - 1, myRow);
            myLists.RemoveAt(mRowHandle + 1);

            my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper = myLists;

            mGridView.GridControl.DataSource = myLists;
            mGridView.GridControl.ForceInitialize();

            mGridView.FocusedRowHandle = mRowHandle - 1;
            mGridView.SelectRow(mGridView.FocusedRowHandle);
        }
        /// <summary>
        /// Swaps the focused item with the one below it. Stops on the last row or when no data row
        /// is focused.
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region //G Setting 
            GridView mGridView = gridView1;
            mGridView.GridControl.Focus();

            if (mGridView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    mGridView.ClearSorting();

                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (mGridView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    mGridView.ClearGrouping();

                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (mGridView.SortedColumns.Count > 0)
                return;

            if (mGridView.GroupedColumns.Count > 0)
                return;

            int mRowHandle = mGridView.GetDataSourceRowIndex(mGridView.FocusedRowHandle);
            if (mRowHandle < 0 || mRowHandle + 1 >= mGridView.DataRowCount)
                return;
            #endregion

            List<BranchSefareshItemGrid_DapperDATA> myLists = (mGridView.GridControl.DataSource as IEnumerable<BranchSefareshItemGrid_DapperDATA>).ToList();

            BranchSefareshItemGrid_DapperDATA myRow = mGridView.GetRow(mRowHandle) as BranchSefareshItemGrid_DapperDATA;

            // Inserting at mRowHandle + 2 puts the copy just after the next item and leaves the
            // original at mRowHandle, which is then removed. Example: A,B,C,D with B at index 1:
            // insert at 3 gives A,B,C,B,D, and removing 1 gives A,C,B,D.
            myLists.Insert(mRowHandle + 2, myRow);
            myLists.RemoveAt(mRowHandle);

            my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper = myLists;

            mGridView.GridControl.DataSource = myLists;
            mGridView.GridControl.ForceInitialize();

            mGridView.FocusedRowHandle = mRowHandle + 1;
            mGridView.SelectRow(mGridView.FocusedRowHandle);
        }


        #endregion //Thi EventsAre For //barButtonItem_GotoFirstRow_ItemClick,//barButtonItem_GotoLastRow_ItemClick,//barButtonItem_GotoCustomRow_ItemClick,//barButtonItem_MoveUp_ItemClick,//barButtonItem_MoveDown_ItemClick

        #region //Thi EventsAre For barButtonItem_SoftwareSetting_ItemClick,barButtonItem_PrintBarcode_ItemClick,barButtonItem_ChangeSpecificationOfProduct_ItemClick,barButtonItem_DefineInOtherAnbar_ItemClick,barButtonItem_Calculator_ItemClick,myCalc(),barButtonItem_Kardex_ItemClick,barButtonItem_DelRowComment_ItemClick

        /// <summary>
        /// Opens the settings dialog and then reloads the form's settings through GetMySetting
        /// whatever the dialog result. An exception from either step is shown as a message instead
        /// of propagating.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm mForm = new SoftWareSettingForm();
                mForm.ShowDialog();

                GetMySetting();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_PrintBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            int SelectRow = gridView1.FocusedRowHandle;

            // Skips the two reserved handle values tested here; IsDataRow then rejects group rows
            // and any other handle that is not a data row.
            if (SelectRow != Int32.MinValue && SelectRow != Int32.MinValue + 2)
            {
                if (gridView1.IsDataRow(SelectRow))
                {
                    // ProductId is read from the cell's display text, so that text must parse as
                    // an integer or Convert.ToInt32 throws.
                    int ProductId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));

                    // Reloads the product by id before printing. A null result is reported as
                    // removed by another user, and no label window opens.
                    ProductData mProductData = m_ProductDA.GetByIdByDapper(ProductId);
                    if (mProductData == null)
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه " + "");
                        return;
                    }

                    BarcodeLablePrintForm mBarcodeLablePrintForm = new BarcodeLablePrintForm(mProductData);
                    mBarcodeLablePrintForm.ShowDialog();

                }
            }
        }
        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeSpecification();
        }
        /// <summary>
        /// Opens ProductInOtherAnbarForm for the focused row's Product_AnbarDATA. A user who has
        /// neither the OtherAnbar right nor SuperVisor gets a silent return.
        /// </summary>
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if ((HomePageForm.CurrentUser_Data.OtherAnbar == false) && (HomePageForm.CurrentUser_Data.SuperVisor == false))
            {
                return;
            }

            object theAnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object theProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            // Convert.ToString turns a null cell value into an empty string, so this single test
            // skips rows where either id is missing.
            if (Convert.ToString(theAnbarId) != "" && Convert.ToString(theProductId) != "")
            {
                Product_AnbarDATA mProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(theAnbarId), Convert.ToInt32(theProductId));
                if (mProduct_AnbarDATA != null)
                {
                    // Products whose Model equals the marker compared here get an explanatory
                    // message instead of the form.
                    if (mProduct_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm mProductInOtherAnbarForm = new ProductInOtherAnbarForm(mProduct_AnbarDATA);
                        mProductInOtherAnbarForm.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                    }
                }
                else
                {
                    // A null record means the row's AnbarId and ProductId pair was not found, and
                    // this is reported as a product removed by another user.
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه " + "");
                }

            }
        }
        private void barButtonItem_Calculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            myCalc();
        }

        #region myCalc

        /// <summary>
        /// Starts calc.exe from the system directory. Any failure to start it is swallowed, so the
        /// button then does nothing visible.
        /// </summary>
        private void myCalc()
        {
            try
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory + @"\calc.exe");

            }
            catch (Exception)
            {
            }
        }

        #endregion //myCalc

        //For تاریخچه 
        private void barButtonItem_Kardex_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the history report for the focused row's Product_AnbarDATA. ShowProductKardex
            // or SuperVisor is required, otherwise the click is ignored silently.
            if ((HomePageForm.CurrentUser_Data.ShowProductKardex == false) && (HomePageForm.CurrentUser_Data.SuperVisor == false))
            {
                return;
            }

            int SelectRow = gridView1.FocusedRowHandle;

            // Uses the same handle checks as the barcode handler. Unlike that handler, the ids
            // here are read as cell values rather than display text.
            if (SelectRow != Int32.MinValue && SelectRow != Int32.MinValue + 2)
            {
                if (gridView1.IsDataRow(SelectRow))
                {
                    object AnbarId = gridView1.GetRowCellValue(SelectRow, gridView1.Columns["AnbarId"]);
                    object ProductId = gridView1.GetRowCellValue(SelectRow, gridView1.Columns["ProductId"]);

                    // A missing or null id on either column skips the report without a message.
                    if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
                    {
                        int mAnbarId = Convert.ToInt32(AnbarId);
                        int mProductId = Convert.ToInt32(ProductId);
                        // A null result means the product and AnbarId pair was not found; it gets
                        // the same removed-by-another-user message, and no report opens.
                        Product_AnbarDATA mProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mAnbarId, mProductId);
                        if (mProduct_AnbarDATA != null)
                        {
                            PreviewReport.ProductKardex_PreviewReport mDesignReportForm = new PreviewReport.ProductKardex_PreviewReport(mProduct_AnbarDATA, false);
                            mDesignReportForm.ShowDialog();
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه " + "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the Description cell of the focused row, but only when the row carries both an
        /// AnbarId and a ProductId, so rows without a product are left alone.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, ItemClickEventArgs e)
        {
            object theAnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object theProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            if (Convert.ToString(theAnbarId) != "" && Convert.ToString(theProductId) != "")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", "");
            }
        }
        #endregion
    }
}
