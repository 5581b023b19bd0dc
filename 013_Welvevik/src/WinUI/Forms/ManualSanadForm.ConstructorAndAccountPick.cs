/*
 * Opens an existing accounting document for editing and handles picking an account from the grid's
 * lookup editor. The constructor builds per-user layout paths, creates the data-access objects,
 * binds the document's item list to gridControl1 as an array, fills the lookups and splits the
 * document's checks into incoming and outgoing lists. When the account lookup closes, the CloseUp
 * handler validates the pick, builds a new item row with the account code split into its levels,
 * and hands it to InsertSarfaslIntoGridView. That method applies the setting and account-level
 * rules, rebuilds mySanad_Data.TheManualSanadItemGridByDapper from the grid, inserts the row and
 * rebinds. The grid is bound to a fresh array from ToArray each time, so rows are added or removed
 * through the list and then rebound; the remaining handlers prepare and colour the popup list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using System.Collections;
using System.Data.SqlClient;
using System.Resources;
using DevExpress.XtraBars;
using SolriVel;
using Stimulsoft.Report;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Media;
using Welvevik.MODEL;

namespace Welvevik.WinUI.Forms
{
    public partial class ManualSanadForm : MySimpleBasedSizableForm
    {

        #region Constructor

        public ManualSanadForm(SanadDATA mySanad, bool _showInMdiParent)
        {
            // Each layout path joins the shared layout folder with the current user's id, so every
            // user reads and writes their own grid layouts; these fields are set before
            // InitializeComponent runs.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ManualSanadFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\ManualSanadFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            SavedGridLookUpEdit_SarfaslIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ManualSanadFormGridLookUpEdit_SarfaslIdGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            SavedGridLookUpEdit_SarfaslCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ManualSanadFormGridLookUpEdit_SarfaslCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            InitializeComponent();

            // Data-access objects used by the handlers below; mySarfasl_Data starts as an empty
            // account object.
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            mySarfasl_Data = new SarfaslDATA();
            m_UserDA = new UserDA();
            m_SanadDA = new SanadDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_CustomerDA = new CustomerDA();
            m_BanksDA = new BanksDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_CheckDA = new CheckDA();


            // This constructor sets edit mode (NewMode false) for a document that already exists.
            this.Text = "اصلاح سند حسابداری - موقت ";

            mySanad_Data = mySanad;
            showInMdiParent = _showInMdiParent;
            NewMode = false;

            labelControl_FirstdorehSanadNumber.Visible = false;


            // The grid gets an array copy of the item list. Edits in cells change the shared row
            // objects, but adding or removing rows must go through the list followed by a rebind.
            // ForceInitialize creates the view now so PopulateColumns can read the fields.
            gridControl1.DataSource = mySanad_Data.TheManualSanadItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns();



            DefinerepositoryItems();
            // Loads every account into the account lookup before any row can be edited.
            RefreshNewModeSarfaslListInRepositorySarfasId();


            // A row with ExpenseCenterId 0 is inserted at position 0 so that items with no expense
            // center have a matching first entry in the lookup.
            DataSet ds_ExpenseCenter_Temp = m_ExpenseCenterDA.FindExpenseCenterDataSet(" ");
            //اینسرت سطر بدون مرکز هزینه
            DataRow row_Temp_ExpenseCenterId = ds_ExpenseCenter_Temp.Tables["ExpenseCenter"].NewRow();
            row_Temp_ExpenseCenterId["ExpenseCenterId"] = 0;
            row_Temp_ExpenseCenterId["ExpenseCenterName"] = "بدون مرکز هزینه";
            ds_ExpenseCenter_Temp.Tables["ExpenseCenter"].Rows.InsertAt(row_Temp_ExpenseCenterId, 0);


            repositoryItemLookUpEdit_ExpenseCenterId.DataSource = ds_ExpenseCenter_Temp.Tables["ExpenseCenter"];
            repositoryItemLookUpEdit_ExpenseCenterId.DisplayMember = "ExpenseCenterName";
            repositoryItemLookUpEdit_ExpenseCenterId.ValueMember = "ExpenseCenterId";

            // Each check with a positive LandevanSanadId is added to TheCheckIn and each with a
            // positive PardakhtSanadId to TheCheckOut. A check with both ids positive goes into
            // both lists, and one with neither is left out of both.
            for (int i = 0; i < mySanad_Data.TheCheckKharji.Count; i++)
            {
                if (mySanad_Data.TheCheckKharji[i].LandevanSanadId > 0)
                {
                    mySanad_Data.TheCheckIn.Add(mySanad_Data.TheCheckKharji[i]);

                }

                if (mySanad_Data.TheCheckKharji[i].PardakhtSanadId > 0)
                {
                    mySanad_Data.TheCheckOut.Add(mySanad_Data.TheCheckKharji[i]);

                }

            }


            // The source list is emptied only after the loop, since the loop reads it by index.
            mySanad_Data.TheCheckKharji.Clear();

            // These fields point to the same list objects as mySanad_Data, so changes made through
            // either one show up in the other.
            _myCheckIn = mySanad_Data.TheCheckIn;
            _myCheckOut = mySanad_Data.TheCheckOut;
            _myCheckKharji = mySanad_Data.TheCheckKharji;


            // The number is shown as "N" or "N/M". For example, SanadNumber1 125 and SanadNumber2
            // 3 give "125/3", while SanadNumber2 0 gives just "125".
            if (mySanad_Data.SanadNumber2 == 0)
                textEdit_SanadNumber.EditValue = string.Format("{0:G0}", mySanad_Data.SanadNumber1);
            else
                textEdit_SanadNumber.EditValue = string.Format("{0:G0}", mySanad_Data.SanadNumber1) + "/" + string.Format("{0:G0}", mySanad_Data.SanadNumber2);


            // Documents with SaveFromAuto set do not offer the save-to-temporary button.
            if (mySanad_Data.SaveFromAuto == true)
                simpleButton_SaveToMovaghat.Visible = false;

            dateEdit_SanadDate.EditValue = mySanad_Data.SanadDate;
            textEdit_AtfNumber.EditValue = mySanad_Data.AtfNumber;
            buttonEdit_Description.EditValue = mySanad_Data.Comment;





        }

        #endregion





        /// <summary>
        /// Runs each time the account lookup popup closes. It saves the popup layout first, so
        /// column changes persist even when the pick is cancelled.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_SarfaslId_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            var glue = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (glue == null)
                return;

            try
            {
                glue.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_SarfaslIdGridViewLayoutFileName);
            }
            catch (Exception exception)
            {

                // A layout save failure is only reported; the rest of the handler still runs.
                XtraMessageBox.Show(this, exception.Message);
            }

            var view = gridView1;

            view.GridControl.Focus();

            // With the grid sorted, the user is asked to clear sorting. On Yes, sorting is cleared
            // and the handler returns, so the pick is dropped and the user has to choose again.
            if (view.SortedColumns.Count > 0)
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت درج سرفصل در سند ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.ClearSorting();

                    XtraMessageBox.Show(this, "مرتب سازی لغو شد" + " ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }

            // Grouping is handled the same way as sorting.
            if (view.GroupedColumns.Count > 0)
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت درج سرفصل در سند ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.ClearGrouping();

                    XtraMessageBox.Show(this, "گروه بندی لغو شد" + " ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }

            // This is reached only when the user declined to clear sorting or grouping. The grid
            // is rebound, focus goes back to the same row handle and the CommentLine column, and
            // nothing is inserted.
            if (view.SortedColumns.Count > 0 || view.GroupedColumns.Count > 0)
            {
                int rowHandle_FocusedRow = view.FocusedRowHandle;
                gridControl1.DataSource = mySanad_Data.TheManualSanadItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();

                view.GridControl.Focus();
                view.FocusedRowHandle = rowHandle_FocusedRow;
                view.SelectRow(rowHandle_FocusedRow);


                view.FocusedColumn = view.Columns["CommentLine"];
                return;
            }



            // Only a normal close that accepts a non-null value goes on; cancelled closes do
            // nothing more.
            if (e.Value != null && e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal && e.AcceptValue == true)
            {



                Welvevik.MODEL.DapperDATA.ManualSanadItemGrid_DapperDATA main_SourceRow;
                Welvevik.MODEL.DapperDTO.SarfaslDTO sarfaslDTO_SelectedRow;


                // Finds the full SarfaslDTO row for the chosen key. If the row is missing or is
                // not a SarfaslDTO, the handler stops.
                var row = glue.Properties.GetRowByKeyValue(e.Value);

                if (row == null)
                    return;


                sarfaslDTO_SelectedRow = row as SarfaslDTO;

                if (sarfaslDTO_SelectedRow == null)
                    return;




                // If the focused row already holds this account, no change is needed.
                main_SourceRow = gridView1.GetRow(gridView1.FocusedRowHandle) as ManualSanadItemGrid_DapperDATA;
                if (main_SourceRow != null)
                {
                    if (main_SourceRow.SarfaslId == sarfaslDTO_SelectedRow.SarfaslId)
                    {
                        return;
                    }
                }



                // QueryPopUp reads this value to preset the editor when no row is focused.
                Last_SarfaslId_Selected = System.Convert.ToInt32(e.Value);




                // The account is read again from the database. If it no longer exists (and the id
                // is not -1), the user gets a warning and the pick is dropped.
                if (m_SarfaslDA.GetByIdByDapper(sarfaslDTO_SelectedRow.SarfaslId) == null)
                    if (Last_SarfaslId_Selected != -1)
                    {

                        // The beep is turned on per machine: the setting is looked up under the
                        // lower-cased host name.
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                        {

                            // Any failure while playing urgent.wav from the startup folder is
                            // ignored, so the warning still appears.
                            try
                            {

                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                Player.Play();
                            }
                            catch (Exception)
                            {

                            }


                        }
                        XtraMessageBox.Show(this, "سرفصل وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                        return;

                    }


                // The new row takes its CommentLine from the row above. Focus moves back one row
                // to read that comment, and then moves forward again only if the original handle
                // was above 0. With focus on row 0, the comment comes from whatever row MovePrev
                // leaves focused.
                string PreCommentLine = "";

                int HoldGridRowIndex;

                if (gridView1.DataRowCount > 0)
                {
                    int HoldFocusedRowHandle = gridView1.FocusedRowHandle;
                    gridView1.MovePrev();



                    if (gridView1.GetRow(gridView1.FocusedRowHandle) is MODEL.DapperDATA.ManualSanadItemGrid_DapperDATA dataRow4)
                    {
                        PreCommentLine = dataRow4.CommentLine;
                    }

                    if (HoldFocusedRowHandle > 0)
                    {
                        gridView1.MoveNext();
                    }

                }

                // This is a grid row handle, not a list index; the replace path below converts it.
                HoldGridRowIndex = gridView1.FocusedRowHandle;

                ManualSanadItemGrid_DapperDATA myRow = new ManualSanadItemGrid_DapperDATA();




                myRow.SarfaslId = sarfaslDTO_SelectedRow.SarfaslId;
                myRow.SarfaslCode = sarfaslDTO_SelectedRow.SarfaslCode;
                // The code length gives the account level. A 3-character code is a col code only.
                // A 7-character code splits 3+4 into col and moien. An 11-character code splits
                // 3+4+4; for example "10100050003" gives "101", "0005" and "0003". Codes of any
                // other length leave the level fields unset.
                switch (myRow.SarfaslCode.Length)
                {
                    case 3:
                        myRow.Col_Code = myRow.SarfaslCode;
                        myRow.Moien_Code = "";
                        myRow.Tafzili_Code = "";
                        break;
                    case 7:
                        myRow.Col_Code = myRow.SarfaslCode.Substring(0, 3);
                        myRow.Moien_Code = myRow.SarfaslCode.Substring(3, 4);
                        myRow.Tafzili_Code = "";
                        break;
                    case 11:
                        myRow.Col_Code = myRow.SarfaslCode.Substring(0, 3);
                        myRow.Moien_Code = myRow.SarfaslCode.Substring(3, 4);
                        myRow.Tafzili_Code = myRow.SarfaslCode.Substring(7, 4);
                        break;

                }


                // A new line starts with the inherited comment and zero debit and credit (Bed,
                // Bes).
                myRow.CommentLine = PreCommentLine;
                myRow.Bed = 0;
                myRow.Bes = 0;



                // When a row is focused, the user chooses between replacing it and appending a new
                // row.
                if (main_SourceRow != null)
                {
                    if (XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "آیا سرفصل انتخاب شده ، جایگزین سطر جاری شود ؟" + "", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // RefreshData runs first so that the list copied from the bound array
                        // includes the grid's current rows.
                        gridView1.RefreshData();
                        mySanad_Data.TheManualSanadItemGridByDapper = (gridView1.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.ManualSanadItemGrid_DapperDATA>).ToList();
                        if (HoldGridRowIndex >= 0)
                        {
                            // The focused handle is converted to its list index and that item is
                            // removed. If the handle is negative (not a data row), list item 0 is
                            // removed instead.
                            HoldGridRowIndex = gridView1.GetDataSourceRowIndex(HoldGridRowIndex);
                            mySanad_Data.TheManualSanadItemGridByDapper.RemoveAt(HoldGridRowIndex);
                        }
                        else
                        {
                            mySanad_Data.TheManualSanadItemGridByDapper.RemoveAt(0);
                        }



                        gridControl1.DataSource = mySanad_Data.TheManualSanadItemGridByDapper.ToArray();
                        gridControl1.ForceInitialize();

                        // The new row goes back at the removed item's index, or is appended when
                        // the handle was negative. Focus then follows to that index or to the last
                        // row.
                        if (HoldGridRowIndex >= 0)
                        {
                            InsertSarfaslIntoGridView(myRow, HoldGridRowIndex);
                        }
                        else
                        {
                            InsertSarfaslIntoGridView(myRow, -1);

                        }

                        gridView1.GridControl.Focus();
                        if (HoldGridRowIndex >= 0)
                        {
                            gridView1.FocusedRowHandle = HoldGridRowIndex;
                            gridView1.SelectRow(HoldGridRowIndex);
                        }
                        else
                        {
                            gridView1.FocusedRowHandle = gridView1.DataRowCount - 1;
                            gridView1.SelectRow(gridView1.DataRowCount - 1);
                        }

                    }
                    else
                    {
                        // Declining the replace appends the row and focuses the last row.
                        InsertSarfaslIntoGridView(myRow, -1);


                        gridView1.GridControl.Focus();
                        gridView1.FocusedRowHandle = gridView1.DataRowCount - 1;
                        gridView1.SelectRow(gridView1.DataRowCount - 1);
                    }




                }
                else
                {
                    InsertSarfaslIntoGridView(myRow, -1);

                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = gridView1.DataRowCount - 1;
                    gridView1.SelectRow(gridView1.DataRowCount - 1);
                }

                // Moves to the comment cell and reopens its editor so typing can begin right after
                // the pick.
                gridView1.FocusedColumn = gridView1.Columns["CommentLine"];



                gridView1.HideEditor();
                gridView1.ShowEditor();









            }


        }


        /// <summary>
        /// rowIndexForInserting is a list index, or -1 to append. Nothing is inserted while sorting
        /// or grouping is active, or when a rule below rejects the account.
        /// </summary>
        private void InsertSarfaslIntoGridView(ManualSanadItemGrid_DapperDATA myRow, int rowIndexForInserting)
        {

            var view = gridView1;

            view.GridControl.Focus();

            if (view.SortedColumns.Count > 0)
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت درج سرفصل در سند ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.ClearSorting();

                    XtraMessageBox.Show(this, "مرتب سازی لغو شد" + " ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }

            if (view.GroupedColumns.Count > 0)
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت درج سرفصل در سند ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.ClearGrouping();

                    XtraMessageBox.Show(this, "گروه بندی لغو شد" + " ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }

            // Reached when the user declined clearing the sort or grouping. Clearing also returns
            // above, so in every sorted or grouped case no row is added.
            if (view.SortedColumns.Count > 0)
            {
                return;
            }

            if (view.GroupedColumns.Count > 0)
            {
                return;
            }


            // Column filters and find-panel text are cleared before the list is rebuilt from the
            // grid.
            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;




            // Unless the setting AllowSabt104_402_WithoutCheck is true, accounts whose col code is
            // 104 or 402 are refused with a warning.
            if (m_SoftwareSettingDA.GetBoolByName("AllowSabt104_402_WithoutCheck") == false)
            {
                if (myRow.Col_Code == "104" || myRow.Col_Code == "402")
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "در فرم سند دستی جهت ثبت اسناد دریافتی و یا پرداختی از ثبت چک استفاده نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }


            }






            // Despite its name, a true value here blocks the insert. A 3-character account is
            // refused when any account under the same col code has a moien code. A 7-character
            // account is refused when any account under the same col and moien has a tafzili code.
            // 11-character accounts and other lengths are not checked. Single quotes are doubled
            // inside the SQL literals.
            bool AllowInsertRow = false;

            switch (myRow.SarfaslCode.Length)
            {
                case 3:
                    if (m_SarfaslDA.FindDTO(" where dbo.Sarfasl.col_Code='" + (myRow.Col_Code ?? "").Replace("'", "''") + "' and dbo.Sarfasl.Moien_Code<>''").Count > 0)
                    {
                        AllowInsertRow = true;
                        XtraMessageBox.Show(this, "بعلت اینکه ، این حساب کل ، حساب معین دارد ، " + "\n نمیتوانید مستقیما از حساب کل استفاده کنید");


                    }
                    break;
                case 7:
                    if (m_SarfaslDA.FindDTO(" where dbo.Sarfasl.col_Code='" + (myRow.Col_Code ?? "").Replace("'", "''") + "' AND dbo.Sarfasl.Moien_Code='" + (myRow.Moien_Code ?? "").Replace("'", "''") + "' and dbo.Sarfasl.Tafzili_Code<>''").Count > 0)
                    {
                        AllowInsertRow = true;
                        XtraMessageBox.Show(this, "بعلت اینکه ، این حساب معین ، حساب تفضیلی دارد ، " + "\n نمیتوانید مستقیما از حساب معین استفاده کنید");


                    }
                    break;
                case 11:

                    break;

            }

            if (AllowInsertRow == false)
            {
                // The list is rebuilt from the current bound array after RefreshData, so the
                // inserted row lands among the grid's current rows.
                view.RefreshData();
                mySanad_Data.TheManualSanadItemGridByDapper = (view.GridControl.DataSource as IEnumerable<ManualSanadItemGrid_DapperDATA>).ToList();

                if (rowIndexForInserting == -1)
                {
                    mySanad_Data.TheManualSanadItemGridByDapper.Add(myRow);
                }
                else
                {
                    // When the list is empty, the row is added whatever index was given. Otherwise
                    // Insert accepts indexes from 0 up to Count, where Count appends.
                    if (mySanad_Data.TheManualSanadItemGridByDapper.Count == 0)
                    {
                        mySanad_Data.TheManualSanadItemGridByDapper.Add(myRow);

                    }
                    else
                    {
                        mySanad_Data.TheManualSanadItemGridByDapper.Insert(rowIndexForInserting, myRow);

                    }



                }

                // Rebinding to a new array makes the grid show the changed list.
                gridControl1.DataSource = mySanad_Data.TheManualSanadItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();

            }

        }




        /// <summary>
        /// Opens the account list automatically when the lookup editor receives focus.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_SarfaslId_Enter(object sender, EventArgs e)
        {

            var gridlookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridlookUpEdit == null)
                return;

            this.BeginInvoke(new Action(() => { gridlookUpEdit.ShowPopup(); }));  //باز شدن خودکار لیست گرید ، بعد از ورود به عنصر گرید
        }



        /// <summary>
        /// Formats only the Sum_Mandeh column through FixedMyNumber. Calls whose ListSourceRowIndex
        /// is int.MinValue are skipped.
        /// </summary>
        private void PopupViewSarfaslId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {



            if (e.ListSourceRowIndex != int.MinValue)
            {


                switch (e.Column.FieldName)
                {
                    case "Sum_Mandeh":

                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                    case "SarfaslCode":
                        // Each code's colour is set per cell in PopupViewSarfaslId_RowCellStyle.
                        break;
                }





            }



        }




        /// <summary>
        /// Runs before the account popup opens. It matches the popup's row font to the main grid
        /// and turns off ParmidaSearchArabicSupport.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_SarfaslId_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit glue = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (glue == null)
                return;


            glue.Properties.View.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            glue.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;

            // When the main grid has no focused row and an account was picked earlier, the editor
            // is preset to that account and a Backspace keystroke is sent to it.
            if (gridView1.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle && Last_SarfaslId_Selected > 0)
            {
                glue.EditValue = Last_SarfaslId_Selected;
                SendKeys.Send("{BACKSPACE}");
            }

            // Detaching the handler before attaching it keeps exactly one subscription, however
            // many times the popup opens.
            glue.Properties.View.RowCellStyle -= PopupViewSarfaslId_RowCellStyle;
            glue.Properties.View.RowCellStyle += PopupViewSarfaslId_RowCellStyle;

            glue.Properties.PopulateViewColumns();
            // The saved layout is restored after the columns are rebuilt. The settings below run
            // afterwards, so they override whatever that layout contains.
            if (System.IO.File.Exists(SavedGridLookUpEdit_SarfaslIdGridViewLayoutFileName))
            {
                glue.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_SarfaslIdGridViewLayoutFileName);
            }
            if (glue.Properties.PopupView.Columns.Count > 0)
            {
                // SarfaslId stays hidden and cannot be shown or filtered by the user.
                glue.Properties.PopupView.Columns["SarfaslId"].Visible = false;
                glue.Properties.PopupView.Columns["SarfaslId"].OptionsColumn.AllowShowHide = false;
                glue.Properties.PopupView.Columns["SarfaslId"].OptionsFilter.AllowFilter = false;


                // ExpenseCenterName is hidden and locked the same way whenever _Kit does not
                // contain "mhaz".
                if (global::Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("mhaz") < 0) //اگر کیت جاری شامل این فروشگاه ها نباشد
                {
                    glue.Properties.PopupView.Columns["ExpenseCenterName"].Visible = false;
                    glue.Properties.PopupView.Columns["ExpenseCenterName"].OptionsColumn.AllowShowHide = false;
                    glue.Properties.PopupView.Columns["ExpenseCenterName"].OptionsFilter.AllowFilter = false;
                }




            }



        }


        /// <summary>
        /// Colours each account code by its level: 3 digits red, 7 dark orchid, 11 blue.
        /// </summary>
        private void PopupViewSarfaslId_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only non-null SarfaslCode cells are coloured; codes of any other length keep the
            // default colour.
            if (e.Column == null || e.Column.FieldName != "SarfaslCode" || e.CellValue == null)
                return;

            switch (e.CellValue.ToString().Length)
            {
                case 3:
                    e.Appearance.ForeColor = Color.Red;
                    break;
                case 7:
                    e.Appearance.ForeColor = Color.DarkOrchid;
                    break;
                case 11:
                    e.Appearance.ForeColor = Color.Blue;
                    break;
            }
        }


        /// <summary>
        /// Loads every account (filter " ") into the lookup as an array. SarfaslId is the stored
        /// value and SarfaslName is the displayed text. The constructor calls this once before any
        /// row is edited.
        /// </summary>
        private void RefreshNewModeSarfaslListInRepositorySarfasId()
        {

            var sarfaslDTO_List = m_SarfaslDA.FindDTOByDapper(" ");

            this.repositoryItemGridLookUpEdit_SarfaslId.DataSource = sarfaslDTO_List.ToArray();

            this.repositoryItemGridLookUpEdit_SarfaslId.ValueMember = "SarfaslId";
            this.repositoryItemGridLookUpEdit_SarfaslId.DisplayMember = "SarfaslName";
            this.repositoryItemGridLookUpEdit_SarfaslId.PopulateViewColumns();


        }


 

    }
}
