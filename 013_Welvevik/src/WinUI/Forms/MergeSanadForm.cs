/*
 * Lists document (Sanad) rows that have no merge number yet and stamps the rows the user selects
 * with a chosen merge number and date. The shared _Criteria string is the WHERE clause for
 * SanadDA._FindSanadForMergeDataSetDTO. It always starts with the "MergeSanad_Number is null or 0"
 * filter, and RefreshButtonClick appends optional date, number, fixed-number and invoice-type
 * ranges from the filter panel. RefreshGrid fetches that data off the UI thread and rebuilds the
 * grid columns. simpleButton_Taeed_Click sends the selected SanadIds to UpdateSanadForMerge and
 * then reloads, so merged rows drop out of the list. Grid layout and window bounds are saved per
 * user on close, unless restore-to-default deleted them first.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms.VisualStyles;
namespace Welvevik.WinUI.Forms
{
    public partial class MergeSanadForm : MyBasedSizableWithGridViewForm
    {
        private CommonDA m_CommonDA;
        private SanadDA m_SanadDA;
        /// <summary>
        /// Grid layout file, made unique per user by appending UserId to the shared layout folder.
        /// </summary>
        readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\MergeSanadFormGridView" +HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Window position and size file, also per user, read in Load and written in FormClosed.
        /// </summary>
        readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\MergeSanadFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Complete WHERE clause passed unchanged to the data layer; rebuilt from the base unmerged
        /// filter on every refresh.
        /// </summary>
        private string _Criteria;
        /// <summary>
        /// AND fragments collected during one RefreshButtonClick; reset to empty at its start so no
        /// filter carries over from an earlier refresh.
        /// </summary>
        private string _Condition;
        /// <summary>
        /// Set by restore-to-default so FormClosed does not immediately rewrite the layout files
        /// that were just deleted.
        /// </summary>
        bool _RestoreFormClick;
        private int myGridIndicatorWidth;

        public MergeSanadForm()
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SanadDA = new SanadDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            Text = "ایجاد خلاصه سند";
            // Setting value stored here and applied to gridView1.IndicatorWidth after every grid
            // load.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            #region Initializing
            // Suggested merge number; fetched again after each successful merge.
            textEdit_MergeSanadNumber.EditValue = m_SanadDA.RetMaxMergeNumber();
            dateEdit_MergeSanadDate.EditValue = System.DateTime.Now;
            dateEdit_FromDate.EditValue = System.DateTime.Now;
            // Both ends start at today, so turning on the date filter initially gives a one-day
            // range.
            dateEdit_ToDate.EditValue = dateEdit_FromDate.EditValue;
            textEdit_FromSanadNumber.EditValue = 1;
            textEdit_ToSanadNumber.EditValue = 100;
            textEdit_FromSanadSabetNumber.EditValue = 1;
            textEdit_ToSanadSabetNumber.EditValue = 100;

            // Every filter control starts disabled; checkEdit_WithCondition stays enabled, and its
            // handler switches the rest on.
            checkEdit_ShowWithDate.Enabled = false;
            dateEdit_FromDate.Enabled = false;
            dateEdit_ToDate.Enabled = false;
            checkEdit_ShowWithSanadNumber.Enabled = false;
            textEdit_FromSanadNumber.Enabled = false;
            textEdit_ToSanadNumber.Enabled = false;
            checkEdit_ShowWithSanadSabetNumber.Enabled = false;
            textEdit_FromSanadSabetNumber.Enabled = false;
            textEdit_ToSanadSabetNumber.Enabled = false;
            checkEdit_SanadType.Enabled = false;
            checkEdit_InvoiceF.Enabled = false;
            checkEdit_InvoiceK.Enabled = false;
            checkEdit_InvoiceX.Enabled = false;
            checkEdit_InvoiceY.Enabled = false;
            checkEdit_InvoiceZ.Enabled = false;
            checkEdit_InvoiceQ.Enabled = false;
            checkEdit_OtherSanad.Enabled = false;
            // Same base filter RefreshButtonClick uses, so the first load shows all unmerged rows
            // with no extra conditions.
            _Criteria = " where (ISNULL(dbo.Sanad.MergeSanad_Number, 0) = 0) ";
            // RefreshGrid is async void, so the constructor returns before the data arrives; the
            // grid fills when the background fetch completes.
            RefreshGrid();

            #endregion
        }

        #region Form
        private void MergeSanadForm_Load(object sender, EventArgs e)
        {
            int loc_x;
            int loc_y;
            int form_height;
            int form_width;
            // Saved bounds are applied only when both height and width are positive; otherwise the
            // designer size stays. Negative coordinates are clamped, e.g. Left -8 becomes 0.
            ReadFromXML(mListLayout, out loc_x, out loc_y, out form_height, out form_width);
            if (form_height > 0 && form_width > 0)
            {
                Left = loc_x < 0 ? 0 : loc_x;
                Top = loc_y < 0 ? 0 : loc_y;
                Height = form_height;
                Width = form_width;
            }
            // The test is IndexOf > 0, so "TopMost" counts only when it appears at position one or
            // later in _Kit, not at the very start.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        
        /// <summary>
        /// Shows the loading panel, runs GetData on the thread pool and resumes on the UI thread to
        /// bind the SanadDT table. It then rebuilds the columns, restores the saved layout and
        /// applies fixed column settings. The try block covers only the column setup, not the
        /// fetch.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();

            gridView1.ViewCaption = Text;
            DataSet myDataSet;
            // GetData reads _Criteria when the task runs, so the string must be final before
            // RefreshGrid is called.
            myDataSet = await Task.Run(() => GetData());

            gridView1.HideLoadingPanel();

            #region Columns

            gridControl1.DataSource = myDataSet.Tables["SanadDT"];
            gridControl1.ForceInitialize();
            // Columns are regenerated from the table on every refresh, so the restored layout and
            // the settings below are applied to fresh columns each time.
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {


                // Layout is restored before the captions and InvoiceId settings, so those settings
                // override whatever the saved file holds.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // InvoiceId stays hidden and cannot be shown or filtered by the user. Any column
                // name missing from the table makes the indexer return null, and the catch below
                // reports the error.
                gridView1.Columns["InvoiceId"].Visible = false;
                gridView1.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["SanadId"].Caption = "شماره ثابت سند";
                gridView1.Columns["SanadNumber1"].Caption = "شماره سند";
                gridView1.Columns["SanadNumber2"].Caption = "شماره ممیزی سند";
                gridView1.Columns["SanadDate"].Caption = "تاریخ سند";
                gridView1.Columns["SanadType"].Caption = "نوع سند";

                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
            #endregion
        }

        private DataSet GetData()
        {

            // The criteria string goes to the query as it is, including the leading "where".
            return m_SanadDA._FindSanadForMergeDataSetDTO(_Criteria);
        }
        
        private void MergeSanadForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skips saving when restore-to-default closed the form.
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }        
        #endregion

        /// <summary>
        /// An invoice-type box is enabled only while both the master condition box and the type box
        /// are checked.
        /// </summary>
        private void checkEdit_SanadType_CheckedChanged(object sender, EventArgs e)
        {
            checkEdit_InvoiceK.Enabled = checkEdit_WithCondition.Checked && checkEdit_SanadType.Checked;
            checkEdit_InvoiceF.Enabled = checkEdit_WithCondition.Checked && checkEdit_SanadType.Checked;
            checkEdit_InvoiceX.Enabled = checkEdit_WithCondition.Checked && checkEdit_SanadType.Checked;
            checkEdit_InvoiceY.Enabled = checkEdit_WithCondition.Checked && checkEdit_SanadType.Checked;
            checkEdit_InvoiceZ.Enabled = checkEdit_WithCondition.Checked && checkEdit_SanadType.Checked;
            checkEdit_InvoiceQ.Enabled = checkEdit_WithCondition.Checked && checkEdit_SanadType.Checked;
            checkEdit_OtherSanad.Enabled = checkEdit_WithCondition.Checked && checkEdit_SanadType.Checked;
        }

        /// <summary>
        /// Recomputes every dependent control. Each editor needs the master box and its own box
        /// checked, so unchecking the master disables everything but keeps the sub-boxes' checked
        /// states for later.
        /// </summary>
        private void checkEdit_WithCondition_CheckedChanged(object sender, EventArgs e)
        {
            checkEdit_ShowWithDate.Enabled = checkEdit_WithCondition.Checked;
            checkEdit_ShowWithSanadNumber.Enabled = checkEdit_WithCondition.Checked;
            checkEdit_ShowWithSanadSabetNumber.Enabled = checkEdit_WithCondition.Checked;
            checkEdit_SanadType.Enabled = checkEdit_WithCondition.Checked;
            dateEdit_FromDate.Enabled = checkEdit_WithCondition.Checked && checkEdit_ShowWithDate.Checked;
            dateEdit_ToDate.Enabled = checkEdit_WithCondition.Checked && checkEdit_ShowWithDate.Checked;
            textEdit_FromSanadNumber.Enabled = checkEdit_WithCondition.Checked && checkEdit_ShowWithSanadNumber.Checked;
            textEdit_ToSanadNumber.Enabled = checkEdit_WithCondition.Checked && checkEdit_ShowWithSanadNumber.Checked;
            textEdit_FromSanadSabetNumber.Enabled = checkEdit_WithCondition.Checked && checkEdit_ShowWithSanadSabetNumber.Checked;
            textEdit_ToSanadSabetNumber.Enabled = checkEdit_WithCondition.Checked && checkEdit_ShowWithSanadSabetNumber.Checked;
            checkEdit_InvoiceK.Enabled = checkEdit_WithCondition.Checked && checkEdit_SanadType.Checked;
            checkEdit_InvoiceF.Enabled = checkEdit_WithCondition.Checked && checkEdit_SanadType.Checked;
            checkEdit_InvoiceX.Enabled = checkEdit_WithCondition.Checked && checkEdit_SanadType.Checked;
            checkEdit_InvoiceY.Enabled = checkEdit_WithCondition.Checked && checkEdit_SanadType.Checked;
            checkEdit_InvoiceZ.Enabled = checkEdit_WithCondition.Checked && checkEdit_SanadType.Checked;
            checkEdit_InvoiceQ.Enabled = checkEdit_WithCondition.Checked && checkEdit_SanadType.Checked;
            checkEdit_OtherSanad.Enabled = checkEdit_WithCondition.Checked && checkEdit_SanadType.Checked;
        }

        private void checkEdit_ShowWithDate_CheckedChanged(object sender, EventArgs e)
        {
            dateEdit_FromDate.Enabled = checkEdit_WithCondition.Checked && checkEdit_ShowWithDate.Checked;
            dateEdit_ToDate.Enabled = checkEdit_WithCondition.Checked && checkEdit_ShowWithDate.Checked;
        }

        private void checkEdit_ShowWithSanadNumber_CheckedChanged(object sender, EventArgs e)
        {
            textEdit_FromSanadNumber.Enabled = checkEdit_WithCondition.Checked && checkEdit_ShowWithSanadNumber.Checked;
            textEdit_ToSanadNumber.Enabled = checkEdit_WithCondition.Checked && checkEdit_ShowWithSanadNumber.Checked;
        }

        private void checkEdit_ShowWithSanadSabetNumber_CheckedChanged(object sender, EventArgs e)
        {
            textEdit_FromSanadSabetNumber.Enabled = checkEdit_WithCondition.Checked && checkEdit_ShowWithSanadSabetNumber.Checked;
            textEdit_ToSanadSabetNumber.Enabled = checkEdit_WithCondition.Checked && checkEdit_ShowWithSanadSabetNumber.Checked;
        }

        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick();
        }

        /// <summary>
        /// F5 reaches the same rebuild-and-reload path as the refresh button.
        /// </summary>
        private void MergeSanadForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                RefreshButtonClick();
        }

        /// <summary>
        /// Example: with the date filter and types F and K checked, the result is the base filter,
        /// then "AND (SanadDate&gt;=from) AND (SanadDate&lt;=to)", then "AND ( (InvoiceType = 'F')
        /// OR (InvoiceType = 'K'))". Only the master box enables any condition.
        /// </summary>
        void RefreshButtonClick()
        {            
            _Condition = "";
            _Criteria = " where (ISNULL(dbo.Sanad.MergeSanad_Number, 0) = 0) ";
            if (checkEdit_WithCondition.Checked)
            {

                if (checkEdit_ShowWithDate.Checked)
                {
                    // Shamsi date text is converted to Miladi and written as a yyyy/MM/dd literal;
                    // both bounds are inclusive.
                    _Condition = _Condition + " AND (dbo.Sanad.SanadDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text).ToString("yyyy/MM/dd") + "') AND (dbo.Sanad.SanadDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text).ToString("yyyy/MM/dd") + "')";
                }

                if (checkEdit_ShowWithSanadNumber.Checked)
                {
                    // Values are inserted as quoted literals with single quotes doubled, so each
                    // stays one literal; both bounds are inclusive.
                    _Condition = _Condition + " AND (dbo.Sanad.SanadNumber1>='" + Convert.ToString(textEdit_FromSanadNumber.EditValue).Replace("'", "''") + "') AND (dbo.Sanad.SanadNumber1<='" + Convert.ToString(textEdit_ToSanadNumber.EditValue).Replace("'", "''") + "')";
                }

                if (checkEdit_ShowWithSanadSabetNumber.Checked)
                {
                    _Condition = _Condition + " AND (dbo.Sanad.SanadId>='" + Convert.ToString(textEdit_FromSanadSabetNumber.EditValue).Replace("'", "''") + "') AND (dbo.Sanad.SanadId<='" + Convert.ToString(textEdit_ToSanadSabetNumber.EditValue).Replace("'", "''") + "')";
                }

                // Each checked type adds a term ending in " OR ", and the trailing four characters
                // are cut afterwards. For example, F alone gives " (dbo.Invoice.InvoiceType =
                // 'F')".
                if (checkEdit_SanadType.Checked)
                {
                    string criteriaInvoiceType = "";
                    if (checkEdit_InvoiceF.Checked)
                        criteriaInvoiceType += " (dbo.Invoice.InvoiceType = 'F') OR ";
                    if (checkEdit_InvoiceK.Checked)
                        criteriaInvoiceType += " (dbo.Invoice.InvoiceType = 'K') OR ";
                    if (checkEdit_InvoiceX.Checked)
                        criteriaInvoiceType += " (dbo.Invoice.InvoiceType = 'X') OR ";
                    if (checkEdit_InvoiceY.Checked)
                        criteriaInvoiceType += " (dbo.Invoice.InvoiceType = 'Y') OR ";
                    if (checkEdit_InvoiceZ.Checked)
                        criteriaInvoiceType += " (dbo.Invoice.InvoiceType = 'Z') OR ";
                    if (checkEdit_InvoiceQ.Checked)
                        criteriaInvoiceType += " (dbo.Invoice.InvoiceType = 'Q') OR ";
                    // Matches documents with no joined invoice row.
                    if (checkEdit_OtherSanad.Checked)
                        // ReSharper disable once StringLiteralTypo
                        criteriaInvoiceType += " (dbo.Invoice.InvoiceId IS NULL) OR ";
                    if (criteriaInvoiceType != "")
                    {
                        criteriaInvoiceType = criteriaInvoiceType.Substring(0, criteriaInvoiceType.Length - 4);
                        _Condition = _Condition + " AND ( " + criteriaInvoiceType + ")";
                        _Criteria = _Criteria + _Condition;
                    }

                    // Type box checked with no type chosen: no type filter, but the other
                    // conditions are still appended. Every branch appends _Condition exactly once.
                    if (criteriaInvoiceType == "")
                        _Criteria = _Criteria + _Condition;

                }
                else
                {
                    _Criteria = _Criteria + _Condition;
                }
            }
            RefreshGrid();
        }


        /// <summary>
        /// Only digits and backspace (char 8) get through. char.IsNumber also accepts non-Latin
        /// digit characters.
        /// </summary>
        private void textEdit_MergeSanadNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
                if (e.KeyChar != 8)
                    e.Handled = true;
        }

        /// <summary>
        /// After confirmation, deletes both per-user layout files and closes without saving, so the
        /// next open uses designer defaults. A missing file does not make File.Delete throw.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (
                XtraMessageBox.Show(this, @"کاربر گرامی : " + "\n\n" +
                                        "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                    "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.Yes)
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
        }

        private void barButtonItem_SelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {                        
            gridView1.SelectAll();            
        }

        /// <summary>
        /// The menu appears only when the click lands on a row. That row is focused first, and the
        /// click point is converted from grid to screen coordinates.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                if (sender is DevExpress.XtraGrid.Views.Grid.GridView view)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Rejects an empty or zero merge number before anything else runs.
            if (string.IsNullOrWhiteSpace(Convert.ToString(textEdit_MergeSanadNumber.EditValue)) || Convert.ToInt32(textEdit_MergeSanadNumber.EditValue) == 0)
            {
                XtraMessageBox.Show(this, @"لطفا شماره سند انتخابی را وارد نمایید");
                return;
            }
            
            IList<int> ListOfInt = new List<int>();
            // Column filters are removed before the selection is read.
            gridView1.ClearColumnsFilter();
            int[] bfr = gridView1.GetSelectedRows();
            if (bfr.Length == 0)
            {
                XtraMessageBox.Show(this, @"کاربر گرامی : " + "\n\n" + "هیچ سطری انتخاب نشده است ");
                return;
            }
            
            for (int i = 0; i < bfr.Length; i++)
            {                
                var selectedRowHandle = bfr[i];
                // The id is parsed from the SanadId cell's display text, so that column must
                // render as a plain integer for Convert.ToInt32 to succeed.
                var sanadId = Convert.ToInt32(gridView1.GetRowCellDisplayText(selectedRowHandle, "SanadId"));
                ListOfInt.Add(sanadId);
            }
            if (ListOfInt.Count > 0)
            {
                // A result above zero means rows already carry this merge number, so an extra
                // confirmation is asked first; answering No stops the merge.
                int mergeHasBeen = m_SanadDA.RetFewMergeNumber(Convert.ToInt32(textEdit_MergeSanadNumber.EditValue));
                DialogResult DialogResult2 = DialogResult.Yes;
                if (mergeHasBeen > 0)
                {
                    DialogResult2 = XtraMessageBox.Show(@"کاربر گرامی : " + "\n" + "این شماره سند ادغامی از قبل وجود داشته است\nآیا از ادغام اسناد انتخابی با اسناد قبلی اطمینان دارید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }

                if (DialogResult2 == DialogResult.Yes)
                {
                    // This final confirmation is always shown and includes the chosen number and
                    // date.
                    if (XtraMessageBox.Show(@"کاربر گرامی : " + "\nآیا از ادغام اسناد با شماره ادغام " + Convert.ToString(textEdit_MergeSanadNumber.EditValue) + " و تاریخ ادغام " + dateEdit_MergeSanadDate.Text + " اطمینان دارید ؟ ", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Merged rows no longer match the base unmerged filter, so the reload
                        // removes them. A fresh suggested number and today's date are then loaded
                        // for the next merge.
                        m_SanadDA.UpdateSanadForMerge(ListOfInt, Convert.ToInt32(textEdit_MergeSanadNumber.EditValue), m_CommonDA.ShamsiToMiladi(dateEdit_MergeSanadDate.Text));
                        RefreshGrid();
                        textEdit_MergeSanadNumber.EditValue = m_SanadDA.RetMaxMergeNumber();
                        dateEdit_MergeSanadDate.EditValue = System.DateTime.Now;
                    }
                }
            }
            else
            {
                XtraMessageBox.Show(this, @"هیچ سطری انتخاب نشده است ");
            }
        }
        
    }
}
