/*
 * Lists the detail (tafzili) accounts under one col and moien code pair, optionally limited to a
 * date range, and adds to each row the date, id, number and comments of the last document line
 * returned for it. On load the form restores its saved dock and window layout and then refreshes.
 * A refresh has RefreshButtonClick build a WHERE string into the shared myWhereStr field, after
 * which RefreshGrid runs GetData on a worker thread and binds the result. Per-user layout files
 * are saved on close unless the restore-to-default action has just deleted them. Double-clicking a
 * row opens that account's detail form and then refreshes; printing hands the last loaded dataList
 * to a preview form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.Forms
{
    public partial class MorooreHesabhaTafziliList : MyBasedSizableWithGridViewNoButtonForm
    {
        /// <summary>
        /// Holds the result of the most recent GetData call and is what the print button passes to
        /// the preview, so it is null until the first load finishes.
        /// </summary>
        MororeHesabHa_DataSet dataList;
        /// <summary>
        /// RefreshButtonClick writes the list filter here and GetData reads it, then overwrites it
        /// with a per-row detail filter, so each refresh must rebuild it before RefreshGrid runs.
        /// </summary>
        string myWhereStr;
        private CommonDA m_CommonDA;
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Set once by the constructor; these feed the list filter, the grid caption and the detail
        /// form opened on double-click.
        /// </summary>
        string myColCode, myColName, myMoienCode, myMoienName;
        /// <summary>
        /// Each path joins the layout folder, a fixed prefix and the current user's id, so every
        /// user keeps separate grid, dock and window layouts.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\MorooreHesabhaTafziliListGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string myDockLayout = SplashForm.mySaveLayoutPath + "\\DockManagerInMorooreHesabhaTafziliList" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\MorooreHesabhaTafziliListLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Set by restore-to-default just before closing so FormClosed skips saving, which would
        /// otherwise rewrite the files that were just deleted.
        /// </summary>
        bool _RestoreFormClick;
        /// <summary>
        /// Chooses whether child forms open as MDI children of the active form or as modal dialogs,
        /// and is passed on to the detail form.
        /// </summary>
        bool viewInMdiParent;

        public MorooreHesabhaTafziliList(bool _WithDateChecked, DateTime MiladiFromDate, DateTime MiladiToDate, string ColCode, string MoienCode, string ColName, string MoienName, bool _viewInMdiParent)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            viewInMdiParent = _viewInMdiParent;
            Text = "تراز حسابهای تفضیلی";
            myColCode = ColCode;
            myColName = ColName;
            myMoienCode = MoienCode;
            myMoienName = MoienName;
            dateEdit_Mabayn1.EditValue = MiladiFromDate;
            dateEdit_Mabayn2.EditValue = MiladiToDate;
            checkEdit_WithDate.Checked = _WithDateChecked;
            // The date editors start disabled when no date filter is requested, matching what
            // CheckedChanged does when the box is later toggled.
            if (_WithDateChecked == false)
            {
                dateEdit_Mabayn1.Enabled = false;
                dateEdit_Mabayn2.Enabled = false;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null stays null and concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void MorooreHesabhaTafziliList2_Load(object sender, EventArgs e)
        {
            // Without a saved file the designer's dock layout is kept.
            if (File.Exists(myDockLayout))
                dockManager1.RestoreLayoutFromXml(myDockLayout);

            int myleft = 0;
            int mytop = 0;
            int myheight = 0;
            int mywidth = 0;

            ReadFromXML(mListLayout, out myleft, out mytop, out myheight, out mywidth);
            // Saved bounds are applied only when both height and width read back positive; a
            // negative left or top is clamped, e.g. a left of -8 becomes 0.
            if (myheight > 0 && mywidth > 0)
            {
                Left = myleft < 0 ? 0 : myleft;
                Top = mytop < 0 ? 0 : mytop;
                Height = myheight;
                Width = mywidth;
            }

            RefreshButtonClick();
            // TopMost is set when _Kit contains "TopMost" after its first character.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void checkEdit_WithDate_CheckedChanged(object sender, EventArgs e)
        {
            // Only toggles the editors; the date filter takes effect on the next refresh.
            dateEdit_Mabayn1.Enabled = checkEdit_WithDate.Checked;
            dateEdit_Mabayn2.Enabled = checkEdit_WithDate.Checked;
        }

        private void MorooreHesabhaTafziliList2_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            // Saves in order grid, window bounds, dock; if one step throws, the later ones are
            // skipped and the message is shown.
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                dockManager1.SaveLayoutToXml(myDockLayout);
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(this, Ex.Message);
            }
        }

        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick();
        }

        private void MorooreHesabhaTafziliList2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                RefreshButtonClick();
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void RefreshButtonClick()
        {
            // With col "01" and moien "0002" this yields WHERE (Col_Code = '01') AND (Moien_Code =
            // '0002') AND (sarfaslType = 3); the date bounds below are converted from the editors'
            // Shamsi text and are both inclusive.
            myWhereStr = " WHERE   (Col_Code = '" + SqlText(myColCode) + "') AND ( Moien_Code = '" + SqlText(myMoienCode) + "') AND (sarfaslType = 3) ";
            if (checkEdit_WithDate.Checked)
            {
                myWhereStr = myWhereStr + " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') ";
                myWhereStr = myWhereStr + " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
            }
            // The current focused row is passed so focus can be put back after the data is
            // reloaded.
            RefreshGrid(gridView1.FocusedRowHandle);
        }

        /// <summary>
        /// The wait form locks the parent while GetData runs on the thread pool; the code after
        /// await runs back on the UI thread, and the wait form is closed on both the success and
        /// error paths.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, SplashFormStartPosition.Default, new Point(0, 0), ParentFormState.Locked);

            try
            {
                var dataset = await System.Threading.Tasks.Task.Run<MororeHesabHa_DataSet>(() => { return GetData(); });
                gridControl1.DataSource = dataset.Tables["اطلاعات حسابها"];
                gridControl1.ForceInitialize();
                // A saved layout wins; otherwise the five last-transaction columns start hidden
                // but can still be shown by the user.
                if (File.Exists(SavedGridViewLayoutFileName))
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                else
                {
                    gridView1.Columns["LastMoravedehDate"].VisibleIndex = -1;
                    gridView1.Columns["LastMoravedehSanadId"].VisibleIndex = -1;
                    gridView1.Columns["LastMoravedehSanadNumber"].VisibleIndex = -1;
                    gridView1.Columns["LastMoravedehCommentLine"].VisibleIndex = -1;
                    gridView1.Columns["LastMoravedehComment"].VisibleIndex = -1;
                }

                // Applied after any layout restore so a saved layout can never make SarfaslId
                // visible, showable or filterable.
                gridView1.Columns["SarfaslId"].Visible = false;
                gridView1.Columns["SarfaslId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SarfaslId"].OptionsFilter.AllowFilter = false;

                gridView1.ViewCaption = Text + "- کد حساب = " + myMoienCode + " - " + myColCode + " و عنوان حساب = " + myColName + " - " + myMoienName;
                if (gridView1.DataRowCount > 0)
                {
                    // A handle one past the end is pulled back, e.g. with 10 rows a handle of 10
                    // becomes 9; other handles are reused unchanged.
                    if (focusedRowHandle == gridView1.DataRowCount)
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    else
                        gridView1.FocusedRowHandle = focusedRowHandle;
                }

                SplashScreenManager.CloseForm(false);
            }
            catch (Exception Ex)
            {
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(this, Ex.Message);
            }
        }

        private MororeHesabHa_DataSet GetData()
        {
            // Runs on the worker thread: loads the list ordered by SarfaslCode, then issues one
            // detail query per account row.
            dataList = m_SarfaslDA.MororeHesabHaColDataSetDtos(myWhereStr, " Order By SarfaslCode ");

            #region محاسبه آخرین مراوده

            for (int i = 0; i < dataList.Tables["اطلاعات حسابها"].Rows.Count; i++)
            {
                var SarfaslCode = Convert.ToString(dataList.Tables["اطلاعات حسابها"].Rows[i]["SarfaslCode"]);
                // The codes are cut by position, so SarfaslCode must be at least 11 characters or
                // Substring throws; e.g. "00100020005" gives moien "0002" and tafzili "0005". This
                // local hides the field of the same name.
                string myMoienCode = SarfaslCode.Substring(3, 4);
                string myTafziliCode = SarfaslCode.Substring(7, 4);
                myWhereStr = " where  (dbo.SanadDetail.Col_Code ='" + SqlText(myColCode) + " ') AND  (dbo.SanadDetail.Moien_Code = '" + SqlText(myMoienCode) + "') AND (dbo.SanadDetail.Tafzili_Code = '" + SqlText(myTafziliCode) + "') AND  (dbo.Sanad.StatusId = 1)    ";

                MororeHesabHaRiz_DataSet dt = m_SarfaslDA.MororeHesabHaRizListDaraSetDtos(myWhereStr);
                int rows = dt.Tables["اطلاعات اسناد"].Rows.Count;
                // Accounts with no matching lines in documents with StatusId 1 keep their
                // last-transaction columns empty.
                if (rows == 0)
                    continue;

                // Values come from the last row returned, so which transaction counts as last
                // depends on the detail query's row order.
                dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehDate"] = Convert.ToDateTime(dt.Tables["اطلاعات اسناد"].Rows[rows - 1]["SanadDate"]);
                dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehSanadId"] = Convert.ToInt32(dt.Tables["اطلاعات اسناد"].Rows[rows - 1]["SanadId"]);
                dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehSanadNumber"] = Convert.ToString(dt.Tables["اطلاعات اسناد"].Rows[rows - 1]["SanadNumber"]);
                dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehCommentLine"] = Convert.ToString(dt.Tables["اطلاعات اسناد"].Rows[rows - 1]["CommentLine"]);
                dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehComment"] = Convert.ToString(dt.Tables["اطلاعات اسناد"].Rows[rows - 1]["Comment"]);
            }
            return dataList;

            #endregion
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs args = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null && args != null)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(args.Location);
                if (hitInfo.InRow || hitInfo.InRowCell)
                {
                    if (hitInfo.Column != null)
                        hitInfo.Column.GetCaption();
                    int myrowInFocus = gridView1.FocusedRowHandle;
                    // Rejects invalid, auto-filter and group rows so only real data rows open a
                    // detail form.
                    if (myrowInFocus != GridControl.InvalidRowHandle && myrowInFocus != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(myrowInFocus))
                    {
                        var SarfaslCode = Convert.ToString(gridView1.GetRowCellValue(myrowInFocus, "SarfaslCode"));
                        string myTafziliCode = SarfaslCode.Substring(7, 4);
                        string myTafziliName = Convert.ToString(gridView1.GetRowCellValue(myrowInFocus, "SarfaslName"));

                        // Both dates are read even when the date filter is off; the checkbox state
                        // is passed along with them.
                        DateTime myFromMDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text);
                        DateTime myToMDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text);

                        MororeHesabHaSoorateRizForm myfrm = new MororeHesabHaSoorateRizForm(checkEdit_WithDate.Checked, myFromMDate, myToMDate, myColCode, myMoienCode, myColName, myMoienName, myTafziliCode, myTafziliName, 3, viewInMdiParent);
                        if (viewInMdiParent)
                        {
                            myfrm.MdiParent = ActiveForm;
                            myfrm.Show();
                        }
                        else
                            myfrm.ShowDialog();
                        // For a modal dialog this runs after it closes; for an MDI child Show
                        // returns at once, so the refresh happens immediately.
                        RefreshButtonClick();
                    }
                }
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After confirmation the three layout files are deleted and the form closes, so the
            // next opening uses designer defaults.
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    File.Delete(myDockLayout);
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception Ex)
                {
                    XtraMessageBox.Show(Ex.Message);
                }
            }
        }

        private void barButtonItem_PrintByStimul_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the data from the last refresh, not a fresh query; only the modal preview is
            // disposed here.
            var frmPreviewReport = new MorooreHesabhaTafzili_PreviewReport(true, dataList);
            if (this.viewInMdiParent)
            {
                frmPreviewReport.MdiParent = ActiveForm;
                frmPreviewReport.Show();
            }
            else
                using (frmPreviewReport) frmPreviewReport.ShowDialog();
        }
    }
}
