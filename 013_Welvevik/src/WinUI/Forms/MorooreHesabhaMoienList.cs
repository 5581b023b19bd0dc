/*
 * Shows one account group's subsidiary-level balance rows in a grid, filtered by group code and,
 * optionally, a date range, and opens deeper views on double-click. A refresh first builds a WHERE
 * clause in myWhereStr. GetData then loads the rows off the UI thread and adds "last movement"
 * columns, and RefreshGrid binds the result and restores the grid layout. The window position,
 * grid layout and dock layout go to per-user XML files on close and are read back on load. The
 * last loaded dataset is kept in dataList for the print preview.
 */
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using System;
using System.IO;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms
{
    public partial class MorooreHesabhaMoienList : MyBasedSizableWithGridViewNoButtonForm
    {
        /// <summary>
        /// Each layout file path joins the shared layout folder with the current user's id, so
        /// every user keeps separate grid, dock and window settings.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\MorooreHesabhaMoienListGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string myDockLayout = SplashForm.mySaveLayoutPath + @"\DockManagerInMorooreHesabhaMoienList" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + @"\MorooreHesabhaMoienListLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Set by GetData on every refresh and read by the print button, so printing uses whatever
        /// the grid last loaded.
        /// </summary>
        private MororeHesabHa_DataSet dataList;

        /// <summary>
        /// Set only by the restore-to-default action so FormClosed skips saving and the deleted
        /// layout files stay deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Built by RefreshButtonClick and then reused by GetData for its per-row detail queries;
        /// each refresh rebuilds it before loading.
        /// </summary>
        private string myWhereStr;
        private readonly CommonDA m_CommonDA;
        private readonly SarfaslDA m_SarfaslDA;
        private readonly string myColCode;
        private readonly string myColName;
        private readonly bool viewInMdiParent;

        public MorooreHesabhaMoienList(bool _WithDateChecked, DateTime MiladiFromDate, DateTime MiladiToDate, string ColCode, string SarfaslName, bool _viewInMdiParent)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            viewInMdiParent = _viewInMdiParent;


            Text = "تراز حسابهای معین";

            myColCode = ColCode;
            myColName = SarfaslName;

            dateEdit_Mabayn1.EditValue = MiladiFromDate;
            dateEdit_Mabayn2.EditValue = MiladiToDate;
            // CheckedChanged is already wired at this point, but it only fires when the value
            // changes from the default false; the explicit disable below covers the unchecked
            // case.
            checkEdit_WithDate.Checked = _WithDateChecked;

            if (!_WithDateChecked)
            {
                dateEdit_Mabayn1.Enabled = false;
                dateEdit_Mabayn2.Enabled = false;
            }
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside the quoted SQL literal it is pasted
        /// into; null passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Restores the dock layout and window bounds saved on close, then loads the data before
        /// the form is shown.
        /// </summary>
        private void MorooreHesabhaMoienList2_Load(object sender, EventArgs e)
        {
            if (File.Exists(myDockLayout))
            {
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            }

            var tempLeft = 0;
            var tempTop = 0;
            var tempHeight = 0;
            var templWidth = 0;
            ReadFromXML(mListLayout, out tempLeft, out tempTop, out tempHeight, out templWidth);

            // Saved bounds are applied only when both size values are positive; negative left or
            // top values are clamped to 0.
            if (tempHeight > 0 && templWidth > 0)
            {
                Left = tempLeft < 0 ? 0 : tempLeft;
                Top = tempTop < 0 ? 0 : tempTop;
                Height = tempHeight;
                Width = templWidth;
            }

            RefreshButtonClick();

            // The form becomes top-most only when "TopMost" is found past the first character of
            // the kit string, because the test is > 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// The date editors are editable only while date filtering is on; RefreshButtonClick reads
        /// them only in that case too.
        /// </summary>
        private void checkEdit_WithDate_CheckedChanged(object sender, EventArgs e)
        {
            dateEdit_Mabayn1.Enabled = checkEdit_WithDate.Checked;
            dateEdit_Mabayn2.Enabled = checkEdit_WithDate.Checked;
        }

        private void MorooreHesabhaMoienList2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default, saving here would recreate the layout files that were just
            // deleted.
            if (_RestoreFormClick)
            {
                return;
            }

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                dockManager1.SaveLayoutToXml(myDockLayout);
            }
            catch (Exception _Exp)
            {
                XtraMessageBox.Show(this, _Exp.Message);
            }
        }

        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick();
        }

        private void MorooreHesabhaMoienList2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshButtonClick();
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Every query keeps the group code and sarfaslType = 2. When date filtering is on, the
        /// Shamsi text of both editors is converted and added as an inclusive range in yyyy/MM/dd
        /// form. The current focused row is passed on so the same position can be refocused after
        /// reload.
        /// </summary>
        private void RefreshButtonClick()
        {
            myWhereStr = " WHERE   (Col_Code = '" + SqlText(myColCode) + "') AND (sarfaslType = 2) ";

            if (checkEdit_WithDate.Checked)
            {
                myWhereStr += " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') ";
                myWhereStr += " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
            }

            this.RefreshGrid(gridView1.FocusedRowHandle);
        }

        private async void RefreshGrid(int focusedRowHandle)
        {
            // The wait form locks the parent while loading; both the success and the catch path
            // close it.
            SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, SplashFormStartPosition.Default, new System.Drawing.Point(0, 0), ParentFormState.Locked);



            try
            {
                // GetData runs on a worker thread, and the await resumes on the UI thread, so
                // binding and column changes below happen on the UI thread. Exceptions from
                // GetData, such as a too-short code in Substring, arrive in the catch below.
                MororeHesabHa_DataSet a = await Task.Run(() =>
                {
                    var _Result = this.GetData();

                    return _Result;
                });

                gridControl1.DataSource = a.Tables["اطلاعات حسابها"];



                gridControl1.ForceInitialize();
                // A saved layout decides column visibility; without one, the five last-movement
                // columns start hidden (VisibleIndex -1).
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    gridView1.Columns["LastMoravedehDate"].VisibleIndex = -1;
                    gridView1.Columns["LastMoravedehSanadId"].VisibleIndex = -1;
                    gridView1.Columns["LastMoravedehSanadNumber"].VisibleIndex = -1;
                    gridView1.Columns["LastMoravedehCommentLine"].VisibleIndex = -1;
                    gridView1.Columns["LastMoravedehComment"].VisibleIndex = -1;
                }

                // Applied after any restore so a saved layout can never show, re-enable or filter
                // the id column.
                gridView1.Columns["SarfaslId"].Visible = false;
                gridView1.Columns["SarfaslId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SarfaslId"].OptionsFilter.AllowFilter = false;
                gridView1.ViewCaption = Text + @"- کد حساب = " + myColCode + @" و عنوان حساب = " + myColName;

                if (gridView1.DataRowCount > 0)
                {
                    // A handle one past the last row steps back to the last row. For example, with
                    // 10 rows, handle 10 becomes 9, and any other handle is kept.
                    if (focusedRowHandle == gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    }
                    else
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle;
                    }
                }

                SplashScreenManager.CloseForm(false);
            }
            catch (Exception exp)
            {
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        /// <summary>
        /// Loads the rows ordered by code. For each row, it checks whether the subsidiary account
        /// has sub-accounts in SarfaslMandeh. If it does, the last-movement columns are set to
        /// fixed defaults (MinValue, 0, empty strings). If it does not, they are filled from the
        /// last line posted directly to it.
        /// </summary>
        private MororeHesabHa_DataSet GetData()
        {
            dataList = m_SarfaslDA.MororeHesabHaColDataSetDtos(myWhereStr, @" Order By SarfaslCode ");

            for (var i = 0; i < dataList.Tables["اطلاعات حسابها"].Rows.Count; i++)
            {
                // Characters 3 to 6 of the code form the subsidiary code, for example "1011001"
                // gives "1001". A code shorter than seven characters throws.
                var _MoienCode = Convert.ToString(dataList.Tables["اطلاعات حسابها"].Rows[i]["SarfaslCode"]).Substring(3, 4);
                var _HesabHaTafziliList = m_SarfaslDA.MororeHesabHaList(@"where  (SarfaslMandeh.Col_Code ='" + SqlText(myColCode) + "') AND (SarfaslMandeh.Moien_Code = '" + SqlText(_MoienCode) + "') AND (SarfaslMandeh.Tafzili_Code <> '')");

                if (_HesabHaTafziliList.Count > 0)
                {
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehDate"] = DateTime.MinValue;
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehSanadId"] = 0;
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehSanadNumber"] = "";
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehCommentLine"] = "";
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehComment"] = "";
                }
                else
                {
                    // Only lines of documents with StatusId 1 that carry an empty sub-account code
                    // are read; this overwrites myWhereStr until the next refresh.
                    myWhereStr = " where  (dbo.SanadDetail.Col_Code ='" + SqlText(myColCode) + " ') AND  (dbo.SanadDetail.Moien_Code = '" + SqlText(_MoienCode) + "') AND (dbo.SanadDetail.Tafzili_Code = '') AND  (dbo.Sanad.StatusId = 1)    ";
                    var _HesabRizList = m_SarfaslDA.MororeHesabHaRizListDaraSetDtos(myWhereStr);
                    var _TedadMandehList = _HesabRizList.Tables["اطلاعات اسناد"].Rows.Count;

                    // With no posted lines, the row's last-movement columns are left as loaded.
                    if (_TedadMandehList == 0)
                    {
                        continue;
                    }

                    // The last row, in the order the data layer returns it, supplies the
                    // last-movement values.
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehDate"] = Convert.ToDateTime(_HesabRizList.Tables["اطلاعات اسناد"].Rows[_TedadMandehList - 1]["SanadDate"]);
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehSanadId"] = Convert.ToInt32(_HesabRizList.Tables["اطلاعات اسناد"].Rows[_TedadMandehList - 1]["SanadId"]);
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehSanadNumber"] = Convert.ToString(_HesabRizList.Tables["اطلاعات اسناد"].Rows[_TedadMandehList - 1]["SanadNumber"]);
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehCommentLine"] = Convert.ToString(_HesabRizList.Tables["اطلاعات اسناد"].Rows[_TedadMandehList - 1]["CommentLine"]);
                    dataList.Tables["اطلاعات حسابها"].Rows[i]["LastMoravedehComment"] = Convert.ToString(_HesabRizList.Tables["اطلاعات اسناد"].Rows[_TedadMandehList - 1]["Comment"]);
                }
            }

            return dataList;
        }

        /// <summary>
        /// A double-click on a data row opens the sub-account list when the subsidiary account has
        /// sub-accounts, otherwise its document-line detail form. It then reloads this grid.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var _MouseEvent = e as DXMouseEventArgs;
            var _GridView = sender as GridView;

            if (_GridView != null && _MouseEvent != null)
            {
                var hInfo = _GridView.CalcHitInfo(_MouseEvent.Location);
                if (hInfo.InRow || hInfo.InRowCell)
                {
                    if (hInfo.Column != null)
                    {
                        var tempStr = hInfo.Column.GetCaption();
                    }

                    var _RowHandle = gridView1.FocusedRowHandle;
                    // Two special handle values and non-data rows such as group rows are skipped.
                    if (_RowHandle != int.MinValue && _RowHandle != -2147483646 && gridView1.IsDataRow(_RowHandle))
                    {
                        var _MoienCode = Convert.ToString(gridView1.GetRowCellValue(_RowHandle, "SarfaslCode")).Substring(3, 4);
                        var _MoienName = Convert.ToString(gridView1.GetRowCellValue(_RowHandle, "SarfaslName"));

                        // Both dates are converted from the editors' text even when date filtering
                        // is off; the checkbox state is passed along with them.
                        var _FromDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text);
                        var _ToDate = m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text);
                        var _HesabHaTafziliList = m_SarfaslDA.MororeHesabHaList(@"where  (SarfaslMandeh.Col_Code ='" + SqlText(myColCode) + "') AND (SarfaslMandeh.Moien_Code = '" + SqlText(_MoienCode) + "') AND (SarfaslMandeh.Tafzili_Code <> '')");
                        if (_HesabHaTafziliList.Count > 0)
                        {
                            var _HesabHaMoienForm = new MorooreHesabhaTafziliList(checkEdit_WithDate.Checked, _FromDate,
                                _ToDate, myColCode, _MoienCode, myColName, _MoienName, viewInMdiParent);
                            // In MDI mode the child opens non-modally and the refresh below runs
                            // at once; otherwise the refresh waits until the dialog closes.
                            if (viewInMdiParent)
                            {
                                _HesabHaMoienForm.MdiParent = Form.ActiveForm;
                                _HesabHaMoienForm.Show();
                            }
                            else
                            {
                                _HesabHaMoienForm.ShowDialog();
                            }
                        }
                        else
                        {
                            var _HesabHaMoienForm = new MororeHesabHaSoorateRizForm(checkEdit_WithDate.Checked, _FromDate,
                                _ToDate, myColCode, _MoienCode, myColName, _MoienName, "", "", 2, viewInMdiParent);

                            if (viewInMdiParent)
                            {
                                _HesabHaMoienForm.MdiParent = Form.ActiveForm;
                                _HesabHaMoienForm.Show();
                            }
                            else
                            {
                                _HesabHaMoienForm.ShowDialog();
                            }
                        }

                        RefreshButtonClick();
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation it deletes all three layout files, which File.Delete does not treat
        /// as an error when a file is missing. It then closes with the flag set so nothing is saved
        /// again.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var _Result = XtraMessageBox.Show(this, @"کاربر گرامی : " + "\n\n"
                + @"با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\n"
                + @"آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (_Result == DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    File.Delete(myDockLayout);
                    _RestoreFormClick = true;

                    Close();
                }
                catch (Exception _Exp)
                {
                    XtraMessageBox.Show(_Exp.Message);
                }
            }
        }

        /// <summary>
        /// Previews the dataset from the last refresh. As a dialog it is disposed when closed; in
        /// MDI mode the form owns its own lifetime.
        /// </summary>
        private void barButtonItem_PrintByStimul_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var _Form = new MorooreHesabhaMoien_PreviewReport(true, dataList);

            if (viewInMdiParent)
            {
                _Form.MdiParent = Form.ActiveForm;
                _Form.Show();
            }
            else
            {
                using (_Form) _Form.ShowDialog();
            }
        }
    }
}
