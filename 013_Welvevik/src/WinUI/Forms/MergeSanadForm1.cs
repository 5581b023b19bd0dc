/*
 * Lists vouchers that have no merge number yet (MergeSanad_Number null or 0), lets the user tick
 * some of them, and stamps the ticked ones with one merge number and date through
 * SanadDA.UpdateSanadForMerge. RefreshButtonClick rebuilds the shared _Criteria string from the
 * filter checkboxes. RefreshGrid then runs GetData on a worker thread and rebinds the grid. Every
 * caller shows the grid's loading panel before calling RefreshGrid, because RefreshGrid hides it
 * once the data arrives. The grid layout and window bounds are saved per user to XML files on
 * close. The restore-default button deletes those files and sets _RestoreFormClick so the close
 * handler does not write them again.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class MergeSanadForm1 : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Data-access helper. Here it is only used through ShamsiToMiladi, which turns the text of
        /// the date editors into dates for queries and for the merge update.
        /// </summary>
        private readonly CommonDA m_CommonDA;
        /// <summary>
        /// Runs the voucher query and merge update, and supplies the next and already-used merge
        /// numbers.
        /// </summary>
        private readonly SanadDA m_SanadDA;
        /// <summary>
        /// Full WHERE clause passed to _FindSanadForMergeDataSetDTO. Every assignment starts it
        /// with the unmerged-only test, so optional filters can only narrow that set.
        /// </summary>
        private string _Criteria;
        /// <summary>
        /// Extra " AND (...)" fragments built by RefreshButtonClick. It is emptied at the start of
        /// each refresh, so filters from an earlier refresh never pile up.
        /// </summary>
        private string _Condition;
        /// <summary>
        /// Set just before Close by the restore-default button, so MergeSanadForm_FormClosed does
        /// not recreate the layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// The user id is part of the file name, so each user keeps a separate grid layout.
        /// mListLayout below does the same for the window bounds.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\MergeSanadFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\MergeSanadFormLayout" + HomePageForm.CurrentUser_Data.UserId   + ".xml";

        /// <summary>
        /// Sets default editor values, disables every filter control, and starts the first load
        /// with only the unmerged filter.
        /// </summary>
        public MergeSanadForm1()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SanadDA = new SanadDA();

            Text = "ایجاد خلاصه سند";
            // Proposes the merge number returned by RetMaxMergeNumber. The user may overwrite it
            // before confirming.
            textEdit_MergeSanadNumber.EditValue = m_SanadDA.RetMaxMergeNumber();
            dateEdit_MergeSanadDate.EditValue = DateTime.Now;
            dateEdit_FromDate.EditValue = DateTime.Now;
            // Both ends of the date range start at today, so ticking the date filter with no edits
            // shows only today's vouchers.
            dateEdit_ToDate.EditValue = dateEdit_FromDate.EditValue;
            textEdit_FromSanadNumber.EditValue = 1;
            textEdit_ToSanadNumber.EditValue = 100;
            textEdit_FromSanadSabetNumber.EditValue = 1;
            textEdit_ToSanadSabetNumber.EditValue = 100;

            // These start disabled because checkEdit_WithCondition starts unchecked. The
            // CheckedChanged handlers below enable them again from the checkbox states.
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

            _Criteria = " where (ISNULL(dbo.Sanad.MergeSanad_Number, 0) = 0) ";
            // Pairs with the HideLoadingPanel call inside RefreshGrid, which runs after the
            // awaited query finishes.
            gridView1.ShowLoadingPanel();
            RefreshGrid();
        }

        private void GridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// async void, so callers do not wait for it. The query runs on the thread pool, and the
        /// code after the await resumes on the UI thread to bind the result. Columns are rebuilt
        /// from the DataTable on every call, so the captions and edit flags below must be set again
        /// each time.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text;
            DataSet DataSet = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            gridControl1.DataSource = DataSet.Tables["SanadDT"];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            // InvoiceId stays in the data but is hidden, and the user cannot show it or filter on
            // it from the column menus.
            gridView1.Columns["InvoiceId"].Visible = false;
            gridView1.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["SanadId"].Caption = "شماره ثابت سند";
            gridView1.Columns["SanadNumber1"].Caption = "شماره سند";
            gridView1.Columns["SanadNumber2"].Caption = "شماره ممیزی سند";
            gridView1.Columns["SanadDate"].Caption = "تاریخ سند";
            gridView1.Columns["SanadType"].Caption = "نوع سند";
            gridView1.Columns["Selected"].Caption = "انتخاب";

            // Only the Selected column accepts edits, through the check editor. Every other column
            // is made read-only and non-editable so the grid cannot change voucher data.
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                if (gridView1.Columns[i].FieldName == "Selected")
                {
                    gridView1.Columns[i].Caption = "انتخاب";
                    gridView1.Columns[i].ColumnEdit = repositoryItemCheckEdit1;
                    gridView1.Columns[i].OptionsColumn.ReadOnly = false;
                }
                else
                {
                    gridView1.Columns[i].OptionsColumn.ReadOnly = true;
                    gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
            }
            try
            {
                // The saved layout is applied after the defaults above, so a user's saved column
                // order, widths and visibility override them. A damaged file only produces a
                // message.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }

        }

        /// <summary>
        /// Runs on a worker thread, so it reads _Criteria but touches no controls.
        /// </summary>
        private DataSet GetData()
        {
            var DataSet = m_SanadDA._FindSanadForMergeDataSetDTO(_Criteria);
            // Adds an unbound tick column to the returned table. Its cells start as DBNull, not
            // false, which is why the handlers below treat an empty string value as unticked.
            DataSet.Tables["SanadDT"].Columns.Add(new DataColumn("Selected", typeof(bool)));
            return DataSet;
        }

        /// <summary>
        /// Reads the saved window bounds and applies them only when both height and width are
        /// positive. Negative left or top values are clamped to 0, so the window never opens above
        /// or left of the screen origin.
        /// </summary>
        private void MergeSanadForm_Load(object sender, EventArgs e)
        {
            int iLeft = 0;
            int iTop = 0;
            int iHeight = 0;
            int iWidth = 0;

            ReadFromXML(mListLayout, out iLeft, out iTop, out iHeight, out iWidth);

            if ((iHeight > 0) && (iWidth > 0))
            {
                Left = iLeft < 0 ? 0 : iLeft;
                Top = iTop < 0 ? 0 : iTop;
                Height = iHeight;
                Width = iWidth;
            }
            // The test is "> 0", so the form becomes topmost only when "TopMost" appears after the
            // first character of _Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// Saves the grid layout and window bounds on every close, except after restore-default. A
        /// failure to write is shown but does not stop the close.
        /// </summary>
        private void MergeSanadForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }


        }

        /// <summary>
        /// The seven type boxes are usable only when both the master filter box and the type box
        /// are ticked.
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
        /// The master box decides whether any filter applies. Each dependent control is recomputed
        /// from its own checkbox as well, so its tick state survives while disabled and reappears
        /// when the master box is ticked again.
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

        /// <summary>
        /// DataRowCount and row handles 0..count-1 cover only the rows that pass the grid's current
        /// filter. Ticks are set on those rows, and hidden rows keep their value.
        /// </summary>
        private void SelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                gridView1.SetRowCellValue(i, "Selected", true);
            }
        }

        /// <summary>
        /// Like SelectAll, only rows that pass the grid's current filter are inverted.
        /// </summary>
        private void SelectReverse_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                // Null rows count as unticked when inverting, so they become ticked. Rows that
                // hold an explicit true or false are flipped.
                if (Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "")
                {
                    gridView1.SetRowCellValue(i, "Selected", true);
                    continue;
                }
                if (Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")) == false)
                {
                    gridView1.SetRowCellValue(i, "Selected", true);
                }
                else
                {
                    gridView1.SetRowCellValue(i, "Selected", false);
                }
            }
        }

        /// <summary>
        /// Clears ticks on the filtered rows only. Hidden ticked rows remain ticked.
        /// </summary>
        private void DeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                gridView1.SetRowCellValue(i, "Selected", false);
            }
        }

        /// <summary>
        /// Merges the ticked vouchers under the number and date shown at the top of the form.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // An empty box, or a value such as "0", stops the merge before any row is read.
            if (Convert.ToString(textEdit_MergeSanadNumber.EditValue) == "" || Convert.ToInt32(textEdit_MergeSanadNumber.EditValue) == 0)
            {
                XtraMessageBox.Show(this, "لطفا شماره سند انتخابی را وارد نمایید");
                return;
            }

            IList<int> SelectedSanadIds = new List<int>();
            // Removing the column filter first lets the loop below see every loaded row, including
            // ticked rows the user had filtered out of view.
            gridView1.ClearColumnsFilter();

            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "")
                    continue;
                if (Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
                {
                    // The id is read from the displayed cell text, not the raw value.
                    int SanadId = Convert.ToInt32(gridView1.GetRowCellDisplayText(i, "SanadId"));
                    SelectedSanadIds.Add(SanadId);
                }
            }
            if (SelectedSanadIds.Count > 0)
            {
                // A result above 0 means this merge number is already used. That triggers the
                // extra question below. result starts as Yes, so an unused number goes straight to
                // the final confirmation.
                int KhoroojForSanadMerge = m_SanadDA.RetFewMergeNumber(Convert.ToInt32(textEdit_MergeSanadNumber.EditValue));
                DialogResult result = DialogResult.Yes ;
                if (KhoroojForSanadMerge > 0)
                {
                    result = XtraMessageBox.Show("کاربر گرامی : \n" +
                                                  "این شماره سند ادغامی از قبل وجود داشته است\n" +
                                                  "آیا از ادغام اسناد انتخابی با اسناد قبلی اطمینان دارید ؟"
                                , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
                if (result == DialogResult.Yes)
                {
                    if (XtraMessageBox.Show("کاربر گرامی : \n" +
                                                "آیا از ادغام اسناد با شماره ادغام " + Convert.ToString(textEdit_MergeSanadNumber.EditValue) +
                                                " و تاریخ ادغام " + dateEdit_MergeSanadDate.Text + " اطمینان دارید ؟ "
                                                , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // After the update, the grid is reloaded with the same _Criteria. The
                        // merged rows now have a non-zero merge number and drop out of the list. A
                        // fresh merge number and today's date are proposed for the next batch.
                        m_SanadDA.UpdateSanadForMerge(SelectedSanadIds, Convert.ToInt32(textEdit_MergeSanadNumber.EditValue), m_CommonDA.ShamsiToMiladi(dateEdit_MergeSanadDate.Text));
                        gridView1.ShowLoadingPanel();
                        RefreshGrid();
                        textEdit_MergeSanadNumber.EditValue = m_SanadDA.RetMaxMergeNumber();
                        dateEdit_MergeSanadDate.EditValue = DateTime.Now;
                    }
                }
            }
            else
            {
                XtraMessageBox.Show(this, "هیچ سطری انتخاب نشده است ");
            }
        }

        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick();
        }

        private void MergeSanadForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshButtonClick();
            }
        }

        /// <summary>
        /// Rebuilds _Criteria from scratch each time. With the master box unticked, only the
        /// unmerged test remains. Example: date filter plus types F and K gives the unmerged test,
        /// then " AND (SanadDate&gt;='…') AND (SanadDate&lt;='…')", then " AND (  (InvoiceType =
        /// 'F') OR  (InvoiceType = 'K') )".
        /// </summary>
        private void RefreshButtonClick()
        {
            _Condition = "";
            _Criteria = " where (ISNULL(dbo.Sanad.MergeSanad_Number, 0) = 0) ";
            if (checkEdit_WithCondition.Checked)
            {
                if (checkEdit_ShowWithDate.Checked)
                {
                    // Both dates are converted and written as yyyy/MM/dd string literals, and the
                    // range includes both end dates.
                    _Condition += " AND (dbo.Sanad.SanadDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text).ToString("yyyy/MM/dd") + "') AND (dbo.Sanad.SanadDate<='" +
                                  m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text).ToString("yyyy/MM/dd") + "')";
                }

                if (checkEdit_ShowWithSanadNumber.Checked)
                {
                    // Values are placed in quotes with any single quote doubled. The range
                    // includes both ends.
                    _Condition += " AND (dbo.Sanad.SanadNumber1>='" + Convert.ToString(textEdit_FromSanadNumber.EditValue).Replace("'", "''") + "') AND (dbo.Sanad.SanadNumber1<='" +
                                  Convert.ToString(textEdit_ToSanadNumber.EditValue).Replace("'", "''") + "')";
                }

                if (checkEdit_ShowWithSanadSabetNumber.Checked)
                {
                    _Condition += " AND (dbo.Sanad.SanadId>='" + Convert.ToString(textEdit_FromSanadSabetNumber.EditValue).Replace("'", "''") + "') AND (dbo.Sanad.SanadId<='" +
                                  Convert.ToString(textEdit_ToSanadSabetNumber.EditValue).Replace("'", "''") + "')";
                }

                if (checkEdit_SanadType.Checked)
                {
                    string sSanadType = "";
                    if (checkEdit_InvoiceF.Checked)
                    {
                        sSanadType += " (dbo.Invoice.InvoiceType = 'F') OR ";
                    }
                    if (checkEdit_InvoiceK.Checked)
                    {
                        sSanadType += " (dbo.Invoice.InvoiceType = 'K') OR ";
                    }
                    if (checkEdit_InvoiceX.Checked)
                    {
                        sSanadType += " (dbo.Invoice.InvoiceType = 'X') OR ";
                    }
                    if (checkEdit_InvoiceY.Checked)
                    {
                        sSanadType += " (dbo.Invoice.InvoiceType = 'Y') OR ";
                    }
                    if (checkEdit_InvoiceZ.Checked)
                    {
                        sSanadType += " (dbo.Invoice.InvoiceType = 'Z') OR ";
                    }
                    if (checkEdit_InvoiceQ.Checked)
                    {
                        sSanadType += " (dbo.Invoice.InvoiceType = 'Q') OR ";
                    }
                    if (checkEdit_OtherSanad.Checked)
                    {
                        sSanadType += " (dbo.Invoice.InvoiceId IS NULL) OR ";
                    }
                    // Each type fragment ends in " OR " (4 characters), and Substring cuts the
                    // last one off. If the type box is ticked but no type is chosen, no type
                    // filter is added, and only the other conditions apply.
                    if (sSanadType != "")
                    {
                        sSanadType = sSanadType.Substring(0, sSanadType.Length - 4);

                        _Condition += " AND ( " + sSanadType + ")";
                        _Criteria += _Condition;
                    }
                    // Each path through the type branch appends _Condition to _Criteria exactly
                    // once.
                    if (sSanadType == "")
                    {
                        _Criteria += _Condition;
                    }
                }
                else
                {
                    _Criteria += _Condition;
                }
            }
            gridView1.ShowLoadingPanel();
            RefreshGrid();
        }

        private void textEdit_MergeSanadNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through characters that Char.IsNumber accepts and backspace (char 8). Any other
            // key press is discarded.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void groupControl_SanadList_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The header buttons are told apart by their Tag: 0 opens the ribbon print preview of
            // the grid, and 1 restores the default layout.
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:
                    gridView1.ShowRibbonPrintPreview();
                    break;
                    case 1:
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " +
                                                    "\n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // Deletes both layout files and then closes the form. If a delete
                                // throws, the flag stays unset and the form stays open.
                                File.Delete(SavedGridViewLayoutFileName);
                                File.Delete(mListLayout);
                                _RestoreFormClick = true;
                                Close();
                            }
                            catch (Exception exp)
                            {
                                XtraMessageBox.Show(exp.Message);
                            }
                        }
                        break;
            }
        }
    }
}
