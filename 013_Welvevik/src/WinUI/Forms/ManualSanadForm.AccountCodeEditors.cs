/*
 * Drives the account-code column of the manual voucher grid (gridView1) and its Bed and Bes amount
 * editors. Pressing Enter in the code editor opens a popup and loads matching Sarfasl rows into it
 * off the UI thread. Closing the popup with a row selected checks that id against the database,
 * splits the code into its parts and either replaces the focused voucher row or appends a new one.
 * The flag RepositoryItemPopupContainerEdit_SarfaslCodeCanShow, set in the KeyPress handler and
 * read in the KeyDown handler, stops the popup from opening while a prompt is on screen. Typing a
 * positive amount in Bed or Bes zeroes the other column of the same row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Security.Policy;
using System.Collections;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraTab;
using System.ComponentModel.DataAnnotations;


namespace Welvevik.WinUI.Forms
{
    public partial class ManualSanadForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        /// <summary>
        /// When the lookup has no value yet, a processed key opens its dropdown so the user sees
        /// the list while typing.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_SarfaslId_QueryProcessKey(object sender, DevExpress.XtraEditors.Controls.QueryProcessKeyEventArgs e)
        {
            GridLookUpEdit lookUpEdit = sender as GridLookUpEdit;
            if (lookUpEdit is null)
            {
                return;
            }

            // ShowPopup goes through BeginInvoke, so it runs after the current key has been
            // processed rather than inside this event.
            if (lookUpEdit.EditValue is null)
            {
                this.BeginInvoke(new Action(() => {
                    lookUpEdit.ShowPopup();
                }));
            }
        }

        private void RepositoryItemPopupContainerEdit_SarfaslCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is PopupContainerEdit))
            {
                return;
            }
            // The invalid handle and the auto-filter row have no voucher item behind them, so the
            // key is left alone there.
            int rowHandle = this.gridView1.FocusedRowHandle;

            if (rowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || rowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                return;
            }
            ManualSanadItemGrid_DapperDATA myRow = this.gridView1.GetRow(rowHandle) as ManualSanadItemGrid_DapperDATA;
            if (myRow is null)
            {
                return;
            }
            // Typing in a row that already has a code is blocked. A code can only be entered on a
            // row whose code is still empty.
            if (Convert.ToString(myRow.SarfaslCode) != "")
            {
                e.Handled = true;
                // The flag stays false while the prompt is shown, so the Enter handler cannot
                // open the popup during this time. Yes then moves focus to the new-item row,
                // where a code can be typed; No keeps the row.
                RepositoryItemPopupContainerEdit_SarfaslCodeCanShow = false;
                DialogResult answer = DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری سرفصل درج شده است ، لطفا به سطر خالی بروید و کد سرفصل را وارد نمایید \n\nآیا ادامه می دهید؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                RepositoryItemPopupContainerEdit_SarfaslCodeCanShow = true;
                if (answer == DialogResult.Yes)
                    this.gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                return;
            }
        }

        /// <summary>
        /// Setting a positive Bes clears Bed on the focused row, so a row never keeps amounts on
        /// both sides. For example, typing 500 in Bes sets Bed to 0. A zero, negative or empty
        /// value leaves Bed untouched.
        /// </summary>
        private void RepositoryItemTextEdit_Bes_EditValueChanged(object sender, System.EventArgs e)
        {
            TextEdit RepositoryItemTextEdit = sender as TextEdit;
            if (RepositoryItemTextEdit is null)
            {
                return;
            }
            if (Convert.ToString(RepositoryItemTextEdit.EditValue) == "")
            {
                return;
            }
            if (Convert.ToDecimal(RepositoryItemTextEdit.EditValue) > 0)
            {
                // The column is addressed by field name, so renaming the Bed property breaks this
                // call. RefreshData then redraws the changed cell.
                this.gridView1.SetFocusedRowCellValue("Bed", 0);
                this.gridView1.RefreshData();
            }
        }

        /// <summary>
        /// This mirrors the Bes handler: a positive Bed sets Bes to 0 on the focused row, and an
        /// empty or non-positive value does nothing.
        /// </summary>
        private void RepositoryItemTextEdit_Bed_EditValueChanged(object sender, System.EventArgs e)
        {
            TextEdit RepositoryItemTextEdit = sender as TextEdit;
            if (RepositoryItemTextEdit is null)
            {
                return;
            }
            if (Convert.ToString(RepositoryItemTextEdit.EditValue) == "")
            {
                return;
            }
            if (Convert.ToDecimal(RepositoryItemTextEdit.EditValue) > 0)
            {
                this.gridView1.SetFocusedRowCellValue("Bes", 0);
                this.gridView1.RefreshData();
            }
        }

        /// <summary>
        /// Marking the spin as handled stops the editor from stepping the Bed amount up or down.
        /// </summary>
        private void RepositoryItemTextEdit_Bed_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same as the Bed handler: spin steps never change Bes.
        /// </summary>
        private void RepositoryItemTextEdit_Bes_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// This runs on a thread-pool thread from RefreshpopupGrid, so it must only query through
        /// m_SarfaslDA and never touch controls.
        /// </summary>
        List<SarfaslSearchInManualSanadPopupContainerDapperDTO> GetSarfaslByCode(string mySarfaslCode)
        {
            return m_SarfaslDA.FindSarfaslSearchBySarfaslCodeInManualSanadDTOByDapper(mySarfaslCode); ;
        }

        /// <summary>
        /// This is async void, so callers do not wait. The popup opens first and shows the loading
        /// panel until the query finishes. The code after the await runs back on the UI thread,
        /// where it binds the results and shapes the columns.
        /// </summary>
        async private void RefreshpopupGrid(string mySarfaslCode)
        {
            gridView_PopupContainerEdit_SarfaslCode.ShowLoadingPanel();

            List<SarfaslSearchInManualSanadPopupContainerDapperDTO> temp = new List<SarfaslSearchInManualSanadPopupContainerDapperDTO>();
            temp = await Task.Run(() => GetSarfaslByCode(mySarfaslCode));

            // ForceInitialize and PopulateColumns build the columns from the DTO properties. This
            // must happen before the saved layout is applied and before columns are looked up by
            // name.
            this.gridControl_PopupContainerEdit_SarfaslCode.DataSource = temp;
            this.gridControl_PopupContainerEdit_SarfaslCode.ForceInitialize();
            this.gridView_PopupContainerEdit_SarfaslCode.PopulateColumns(this.gridControl_PopupContainerEdit_SarfaslCode.DataSource);

            gridView_PopupContainerEdit_SarfaslCode.HideLoadingPanel();

            // A saved layout exists only after a successful insert in CloseUp. On the first run
            // the popup keeps the generated default columns.
            if (File.Exists(this.SavedGridLookUpEdit_SarfaslCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_SarfaslCode.RestoreLayoutFromXml(this.SavedGridLookUpEdit_SarfaslCodeInPopupGridViewLayoutFileName);
            }

            // The id column is hidden after the layout is restored, so a saved layout can never
            // show it again. Disabling show/hide and filtering also keeps it out of the
            // customization menus.
            this.gridView_PopupContainerEdit_SarfaslCode.Columns["SarfaslId"].Visible = false;
            this.gridView_PopupContainerEdit_SarfaslCode.Columns["SarfaslId"].OptionsColumn.AllowShowHide = false;
            this.gridView_PopupContainerEdit_SarfaslCode.Columns["SarfaslId"].OptionsFilter.AllowFilter = false;

            // ExpenseCenterName stays visible only when SplashForm._Kit contains the substring
            // "mhaz". In every other case it is hidden and locked the same way as the id column.
            if (SplashForm._Kit.IndexOf("mhaz") < 0)
            {
                this.gridView_PopupContainerEdit_SarfaslCode.Columns["ExpenseCenterName"].Visible = false;
                this.gridView_PopupContainerEdit_SarfaslCode.Columns["ExpenseCenterName"].OptionsColumn.AllowShowHide = false;
                this.gridView_PopupContainerEdit_SarfaslCode.Columns["ExpenseCenterName"].OptionsFilter.AllowFilter = false;
            }

        }

        /// <summary>
        /// Only the Enter key with non-empty text starts a search. Nothing happens while the
        /// KeyPress prompt has cleared the show flag.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_SarfaslCode_KeyDown(object sender, KeyEventArgs e)
        {
            PopupContainerEdit popupContainerEdit = sender as PopupContainerEdit;

            if (popupContainerEdit is null)
            {
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                string sarfaslcode = Convert.ToString(popupContainerEdit.EditValue);
                if (sarfaslcode == "")
                {
                    return;
                }
                if (RepositoryItemPopupContainerEdit_SarfaslCodeCanShow)
                {
                    // The typed code is copied into the popup's own search box before the popup
                    // opens. RefreshpopupGrid is not awaited, so the popup appears at once and
                    // fills in when the query returns.
                    textEdit_SarfaslCodeInpopupContainerControlSarfaslCode.EditValue = sarfaslcode;
                    popupContainerEdit.ShowPopup();
                    RefreshpopupGrid(sarfaslcode);
                }
            }
        }

        /// <summary>
        /// This handler runs on every close of the popup. Focus goes back to the voucher grid
        /// before any prompt, so later focus changes apply to that grid.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_SarfaslCode_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            GridView gridView = this.gridView1;
            gridView.GridControl.Focus();

            // When the grid is sorted and the user answers Yes, sorting is cleared and the handler
            // returns. The selected account is not inserted, so the user has to open the popup
            // again. If the grid is both sorted and grouped and the user answers No here, the
            // grouping prompt below is still shown.
            if (gridView.SortedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج سرفصل در سند ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            if (gridView.GroupedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج سرفصل در سند ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }


            // The user declined to clear sorting or grouping. Insertion below uses the focused row
            // handle as an index into TheManualSanadItemGridByDapper, which only holds without
            // sorting or grouping. So the grid is only rebound and refocused on the same row and
            // the CommentLine column, and nothing is inserted.
            if (gridView.SortedColumns.Count > 0 || gridView.GroupedColumns.Count > 0)
            {
                int row_handler = gridView.FocusedRowHandle;
                this.gridControl1.DataSource = mySanad_Data.TheManualSanadItemGridByDapper.ToArray();
                this.gridControl1.ForceInitialize();
                gridView.GridControl.Focus();
                gridView.FocusedRowHandle = row_handler;
                gridView.SelectRow(row_handler);
                gridView.FocusedColumn = gridView.Columns["CommentLine"];
                return;
            }

            // Only a normal close that accepts its value continues. Closing with a cancel mode, or
            // without accepting, changes nothing.
            if (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal && e.AcceptValue)
            {
                int rowHandle = this.gridView_PopupContainerEdit_SarfaslCode.FocusedRowHandle;
                // IsDataRow excludes group rows, so a group header selected in the popup grid is
                // ignored.
                if ((rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) && (rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) && this.gridView_PopupContainerEdit_SarfaslCode.IsDataRow(rowHandle))
                {
                    SarfaslSearchInManualSanadPopupContainerDapperDTO myRow = this.gridView_PopupContainerEdit_SarfaslCode.GetRow(this.gridView_PopupContainerEdit_SarfaslCode.FocusedRowHandle) as SarfaslSearchInManualSanadPopupContainerDapperDTO;

                    if (myRow is null)
                    {
                        return;
                    }

                    // myRow2 is the voucher row under focus. When it is null, the handler skips
                    // the replace prompt and appends a new row.
                    ManualSanadItemGrid_DapperDATA myRow2 = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as ManualSanadItemGrid_DapperDATA;

                    if (myRow2 != null)
                    {
                        // Choosing the same account that the focused row already holds is a no-op.
                        if (myRow2.SarfaslId == myRow.SarfaslId)
                        {
                            return;
                        }
                    }

                    // The id is stored before the database check, so it keeps the latest choice
                    // even when the lookup below fails.
                    Last_SarfaslId_Selected = myRow.SarfaslId;
                    // The id is checked again by GetByIdByDapper. If no record comes back, a sound
                    // plays only when this machine's "SystemBeep" setting is on, the setting being
                    // found by its trimmed, lowercased host name. Any error from playing the sound
                    // is swallowed, and a warning is shown before returning.
                    if (m_SarfaslDA.GetByIdByDapper(myRow.SarfaslId) is null)
                    {
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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
                        XtraMessageBox.Show(this, "سرفصل وارد شده یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // The new row takes CommentLine from the row above it. MovePrev moves focus
                    // there, and MoveNext restores it only when the original handle was above 0.
                    // For example, handle 3 reads row 2 and comes back to 3. Handle 0 cannot move
                    // up, so it reads its own comment and needs no MoveNext.
                    string commentline = "";
                    gridView = this.gridView1;
                    if (gridView.DataRowCount > 0)
                    {
                        int fouced_row_Handle = gridView.FocusedRowHandle;
                        gridView.MovePrev();
                        ManualSanadItemGrid_DapperDATA ManualSanadItemGrid = gridView.GetRow(gridView.FocusedRowHandle) as ManualSanadItemGrid_DapperDATA;
                        if (ManualSanadItemGrid != null)
                        {
                            commentline = ManualSanadItemGrid.CommentLine;
                        }
                        if (fouced_row_Handle > 0)
                        {
                            gridView.MoveNext();
                        }
                    }

                    // topseven is read after that move and back, and it serves as a list index for
                    // the replacement. This is why sorting and grouping had to be ruled out
                    // earlier.
                    int topseven = 0;
                    topseven = gridView.FocusedRowHandle;

                    ManualSanadItemGrid_DapperDATA ManualSanadItemGrid_DATA = new ManualSanadItemGrid_DapperDATA();

                    ManualSanadItemGrid_DATA.SarfaslId = myRow.SarfaslId;
                    ManualSanadItemGrid_DATA.SarfaslCode = myRow.SarfaslCode;
                    // The code is cut into fixed-width parts: 3, then 4, then 4 characters. For
                    // example, an 11-character code "12345678901" gives Col "123", Moien "4567"
                    // and Tafzili "8901". A 7-character code fills only the first two parts, and a
                    // 3-character code fills Col alone. Any other length leaves the three parts as
                    // the new object sets them.
                    switch (ManualSanadItemGrid_DATA.SarfaslCode.Length)
                    {
                        case 3:
                            ManualSanadItemGrid_DATA.Col_Code = ManualSanadItemGrid_DATA.SarfaslCode;
                            ManualSanadItemGrid_DATA.Moien_Code = "";
                            ManualSanadItemGrid_DATA.Tafzili_Code = "";
                            break;
                        case 7:
                            ManualSanadItemGrid_DATA.Col_Code = ManualSanadItemGrid_DATA.SarfaslCode.Substring(0, 3);
                            ManualSanadItemGrid_DATA.Moien_Code = ManualSanadItemGrid_DATA.SarfaslCode.Substring(3, 4);
                            ManualSanadItemGrid_DATA.Tafzili_Code = "";
                            break;
                        case 11:
                            ManualSanadItemGrid_DATA.Col_Code = ManualSanadItemGrid_DATA.SarfaslCode.Substring(0, 3);
                            ManualSanadItemGrid_DATA.Moien_Code = ManualSanadItemGrid_DATA.SarfaslCode.Substring(3, 4);
                            ManualSanadItemGrid_DATA.Tafzili_Code = ManualSanadItemGrid_DATA.SarfaslCode.Substring(7, 4);
                            break;
                    }

                    // A new row always starts with zero Bed and Bes, so the amounts are typed in
                    // afresh.
                    ManualSanadItemGrid_DATA.CommentLine = commentline;
                    ManualSanadItemGrid_DATA.Bed = 0;
                    ManualSanadItemGrid_DATA.Bes = 0;

                    // On Yes the grid's current contents are copied into a list. The row at
                    // topseven is removed, the grid is rebound to an array of the rest, and the
                    // new item is inserted at the same index. Focus then returns to that index.
                    if (myRow2 != null)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی :\n\nآیا سرفصل انتخاب شده ، جایگزین سطر جار شود ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            gridView.RefreshData();
                            mySanad_Data.TheManualSanadItemGridByDapper = (gridView.GridControl.DataSource as IEnumerable<ManualSanadItemGrid_DapperDATA>).ToList();
                            mySanad_Data.TheManualSanadItemGridByDapper.RemoveAt(topseven);
                            this.gridControl1.DataSource = mySanad_Data.TheManualSanadItemGridByDapper.ToArray();
                            this.gridControl1.ForceInitialize();
                            InsertSarfaslIntoGridView(ManualSanadItemGrid_DATA, topseven);
                            gridView.GridControl.Focus();
                            gridView.FocusedRowHandle = topseven;
                            gridView.SelectRow(topseven);
                        }
                        else
                        {
                            ManualSanadItemGrid_DATA.SarfaslCode = myRow.SarfaslCode;

                            // On No the grid is rebound to the stored list, and the call gets -1
                            // in place of an index. Focus then goes to the last data row.
                            this.gridControl1.DataSource = mySanad_Data.TheManualSanadItemGridByDapper.ToArray();
                            this.gridControl1.ForceInitialize();
                            gridView.RefreshData();

                            InsertSarfaslIntoGridView(ManualSanadItemGrid_DATA, -1);
                            gridView.GridControl.Focus();
                            gridView.FocusedRowHandle = gridView.DataRowCount - 1;
                            gridView.SelectRow(gridView.DataRowCount - 1);
                        }
                    }
                    else
                    {
                        InsertSarfaslIntoGridView(ManualSanadItemGrid_DATA, -1);
                        gridView.GridControl.Focus();
                        gridView.FocusedRowHandle = gridView.DataRowCount - 1;
                        gridView.SelectRow(gridView.DataRowCount - 1);
                    }
                    // Reopening the editor on the CommentLine cell puts the user straight into
                    // typing the comment for the row just placed.
                    gridView.FocusedColumn = gridView.Columns["CommentLine"];
                    gridView.HideEditor();
                    gridView.ShowEditor();

                    // Saving the widths, visibility and positions of the columns to the XML file
                    try
                    {
                        // The popup's column layout is saved after each accepted insert, and
                        // RefreshpopupGrid restores it on the next search. If saving fails, only a
                        // message is shown; the row has already been inserted.
                        gridView_PopupContainerEdit_SarfaslCode.SaveLayoutToXml(this.SavedGridLookUpEdit_SarfaslCodeInPopupGridViewLayoutFileName);
                    }
                    catch (Exception ex0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex0.Message);
                    }
                }
            }
        }
    }
}
