/*
 * Handles the toolbar, popup-menu, keyboard and grid events of the manual Sanad form. The rows
 * live in mySanad_Data.TheManualSanadItemGridByDapper, and gridControl1 is bound to an array copy
 * of that list. Any handler that changes the list itself must therefore rebind the grid before the
 * change shows. Loading an existing Sanad by id clears the list first, then turns each detail into
 * a row through InsertSarfaslIntoGridView. Other handlers edit cells through gridView1 directly.
 * The rest formats footer, cell and indicator text, toggles grid options, sets fonts and deletes
 * the saved layout files.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.DXErrorProvider.Localization;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ManualSanadForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Clears every row after two gates. The first is a password check, needed only when the
        /// current user is not SuperVisor and the NotAlowForDelRow setting is true. The second is a
        /// Yes/No confirmation. If the password dialog is not closed with OK, or the password is
        /// wrong, PassCondition stays false and the rows are left unchanged.
        /// </summary>
        private void myDelAllRow()
        {
            bool PassCondition = false;
            if (!HomePageForm.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                SecurityForDelRowForm f = new SecurityForDelRowForm();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    string EnteredSecurity = f._Ramz;
                    // The stored SecurityForDelRow setting is decrypted before the comparison. The
                    // match is an exact, case-sensitive string equality, so extra spaces in the
                    // entry make it fail.
                    string SpecifiedSecurity = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                    if (EnteredSecurity == SpecifiedSecurity)
                    {
                        PassCondition = true;
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "رمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                PassCondition = true;
            }

            // Both a cancelled dialog and a wrong password end here, but only the wrong password
            // shows a warning.
            if (PassCondition == false)
                return;



            if (
                 XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                myJustDelAllRow();
            }
        }

        /// <summary>
        /// Replaces the list with a new empty one and rebinds. The grid holds an array snapshot, so
        /// clearing or replacing the list without rebinding would leave the old rows on screen.
        /// ForceInitialize makes the grid take up the new source at once, before any following code
        /// uses it.
        /// </summary>
        private void myJustDelAllRow()
        {
            mySanad_Data.TheManualSanadItemGridByDapper = new List<Welvevik.MODEL.DapperDATA.ManualSanadItemGrid_DapperDATA>();
            gridControl1.DataSource = mySanad_Data.TheManualSanadItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
        }

        private void barButtonItem_ShowCommentList_ItemClick(object sender, ItemClickEventArgs e)
        {
            SanadCommentClick();
        }
       
        /// <summary>
        /// Asks for a Sanad id, clears the grid and loads that Sanad. It copies the Sanad's date,
        /// comment and details into the form, keeping each detail's Bed and Bes as they are. The
        /// grid is cleared before the lookup, so an unknown id leaves an empty grid and a warning.
        /// </summary>
        private void barButtonItem_CreateSimilarSanad_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetDecimalValueForm f = new GetDecimalValueForm("شماره ثابت سند :", "dbo.Sanad.SanadId");
            if (f.ShowDialog() == DialogResult.OK)
            {
                myJustDelAllRow();

                SanadDATA m_SanadDATA = m_SanadDA.GetById(Convert.ToInt32(f.myValue));

                if (m_SanadDATA == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "سند مورد نظر یافت نشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The date and description are set only after the Sanad is found. A failed lookup
                // therefore keeps whatever date and description the form already had.
                dateEdit_SanadDate.EditValue = m_SanadDATA.SanadDate;
                buttonEdit_Description.EditValue = m_SanadDATA.Comment;

                for (int i = 0; i < m_SanadDATA.SanadDetails.Count; i++)
                {
                    // The three code parts are joined with no separator, and that text is the
                    // lookup key. For example, Col_Code "101", Moien_Code "0001" and an empty
                    // Tafzili_Code give "1010001".
                    string SarfaslCode = m_SanadDATA.SanadDetails[i].Col_Code + m_SanadDATA.SanadDetails[i].Moien_Code + m_SanadDATA.SanadDetails[i].Tafzili_Code;
                    // A detail whose joined code has no matching account clears the rows already
                    // inserted and stops the load with a warning.
                    SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetSarfaslByCode(SarfaslCode);
                    if (m_SarfaslDATA == null)
                    {
                        myJustDelAllRow();
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "حساب یکی از ردیفهای سند یافت نشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // The row is built from the account's own SarfaslId and SarfaslCode, not from
                    // the detail's code parts.
                    var m_ManualSanadItemGridDapperDATA = new ManualSanadItemGrid_DapperDATA();
                    m_ManualSanadItemGridDapperDATA.SarfaslId = m_SarfaslDATA.SarfaslId;
                    m_ManualSanadItemGridDapperDATA.SarfaslCode = m_SarfaslDATA.SarfaslCode;
                    // Splits the account's code back into columns by length. A 3-character code is
                    // a Col_Code only; 7 characters split 3+4 into Col and Moien; 11 characters
                    // split 3+4+4. For example, "10100010002" becomes "101", "0001" and "0002".
                    // Any other length matches no case, and the three code properties are not set
                    // here.
                    switch (m_ManualSanadItemGridDapperDATA.SarfaslCode.Length)
                    {
                        case 3:
                            m_ManualSanadItemGridDapperDATA.Col_Code = m_ManualSanadItemGridDapperDATA.SarfaslCode;
                            m_ManualSanadItemGridDapperDATA.Moien_Code = "";
                            m_ManualSanadItemGridDapperDATA.Tafzili_Code = "";
                            break;
                        case 7:
                            m_ManualSanadItemGridDapperDATA.Col_Code = m_ManualSanadItemGridDapperDATA.SarfaslCode.Substring(0, 3);
                            m_ManualSanadItemGridDapperDATA.Moien_Code = m_ManualSanadItemGridDapperDATA.SarfaslCode.Substring(3, 4);
                            m_ManualSanadItemGridDapperDATA.Tafzili_Code = "";
                            break;
                        case 11:
                            m_ManualSanadItemGridDapperDATA.Col_Code = m_ManualSanadItemGridDapperDATA.SarfaslCode.Substring(0, 3);
                            m_ManualSanadItemGridDapperDATA.Moien_Code = m_ManualSanadItemGridDapperDATA.SarfaslCode.Substring(3, 4);
                            m_ManualSanadItemGridDapperDATA.Tafzili_Code = m_ManualSanadItemGridDapperDATA.SarfaslCode.Substring(7, 4);
                            break;

                    }
                    // CommentLine, Bed and Bes come from the detail as they are. Only the account
                    // fields above are looked up again.
                    m_ManualSanadItemGridDapperDATA.CommentLine = m_SanadDATA.SanadDetails[i].CommentLine;
                    m_ManualSanadItemGridDapperDATA.Bed = m_SanadDATA.SanadDetails[i].Bed;
                    m_ManualSanadItemGridDapperDATA.Bes = m_SanadDATA.SanadDetails[i].Bes;

                    // Each detail is handed to InsertSarfaslIntoGridView one at a time, in
                    // SanadDetails order, always with -1 as the second argument.
                    InsertSarfaslIntoGridView(m_ManualSanadItemGridDapperDATA, -1);

                }


                // Focus and selection go to the first row once every detail has been inserted.
                this.gridView1.FocusedRowHandle = 0;
                this.gridView1.SelectRow(0);
            }
        }

        /// <summary>
        /// Performs the same load as the similar-Sanad handler, except that each row's Bed and Bes
        /// are swapped. The result is a reversed copy of the chosen Sanad: a detail with Bed 500
        /// and Bes 0 becomes a row with Bed 0 and Bes 500.
        /// </summary>
        private void barButtonItem_InverseSanad_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetDecimalValueForm f = new GetDecimalValueForm("شماره ثابت سند :", "dbo.Sanad.SanadId");
            if (f.ShowDialog() == DialogResult.OK)
            {
                myJustDelAllRow();

                SanadDATA m_SanadDATA = m_SanadDA.GetById(Convert.ToInt32(f.myValue));


                if (m_SanadDATA == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "سند مورد نظر یافت نشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                dateEdit_SanadDate.EditValue = m_SanadDATA.SanadDate;
                buttonEdit_Description.EditValue = m_SanadDATA.Comment;

                for (int i = 0; i < m_SanadDATA.SanadDetails.Count; i++)
                {
                    string SarfaslCode = m_SanadDATA.SanadDetails[i].Col_Code + m_SanadDATA.SanadDetails[i].Moien_Code + m_SanadDATA.SanadDetails[i].Tafzili_Code;
                    // Here too, a detail whose joined code finds no account clears the rows
                    // inserted so far and stops with a warning.
                    SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetSarfaslByCode(SarfaslCode);
                    if (m_SarfaslDATA == null)
                    {
                        myJustDelAllRow();
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "حساب یکی از ردیفهای سند یافت نشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    var m_ManualSanadItemGridDapperDATA = new ManualSanadItemGrid_DapperDATA();
                    m_ManualSanadItemGridDapperDATA.SarfaslId = m_SarfaslDATA.SarfaslId;
                    m_ManualSanadItemGridDapperDATA.SarfaslCode = m_SarfaslDATA.SarfaslCode;
                    switch (m_ManualSanadItemGridDapperDATA.SarfaslCode.Length)
                    {
                        case 3:
                            m_ManualSanadItemGridDapperDATA.Col_Code = m_ManualSanadItemGridDapperDATA.SarfaslCode;
                            m_ManualSanadItemGridDapperDATA.Moien_Code = "";
                            m_ManualSanadItemGridDapperDATA.Tafzili_Code = "";
                            break;
                        case 7:
                            m_ManualSanadItemGridDapperDATA.Col_Code = m_ManualSanadItemGridDapperDATA.SarfaslCode.Substring(0, 3);
                            m_ManualSanadItemGridDapperDATA.Moien_Code = m_ManualSanadItemGridDapperDATA.SarfaslCode.Substring(3, 4);
                            m_ManualSanadItemGridDapperDATA.Tafzili_Code = "";
                            break;
                        case 11:
                            m_ManualSanadItemGridDapperDATA.Col_Code = m_ManualSanadItemGridDapperDATA.SarfaslCode.Substring(0, 3);
                            m_ManualSanadItemGridDapperDATA.Moien_Code = m_ManualSanadItemGridDapperDATA.SarfaslCode.Substring(3, 4);
                            m_ManualSanadItemGridDapperDATA.Tafzili_Code = m_ManualSanadItemGridDapperDATA.SarfaslCode.Substring(7, 4);
                            break;
                    }
                    m_ManualSanadItemGridDapperDATA.CommentLine = m_SanadDATA.SanadDetails[i].CommentLine;
                    // The swap happens on these two lines: the row's Bed takes the detail's Bes,
                    // and the row's Bes takes the detail's Bed.
                    m_ManualSanadItemGridDapperDATA.Bed = m_SanadDATA.SanadDetails[i].Bes;
                    m_ManualSanadItemGridDapperDATA.Bes = m_SanadDATA.SanadDetails[i].Bed;

                    InsertSarfaslIntoGridView(m_ManualSanadItemGridDapperDATA, -1);
                }


                // Focus and selection go to the first row after loading, as in the similar-Sanad
                // handler.
                this.gridView1.FocusedRowHandle = 0;
                this.gridView1.SelectRow(0);
            }
        }

        private void barButtonItem_LastSanadNumber_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows, with no caption, the value RetMaxSanadNumber1 returns for the current date
            // and time, minus one.
            XtraMessageBox.Show(Convert.ToString(m_SanadDA.RetMaxSanadNumber1(System.DateTime.Now) - 1));
        }



        /// <summary>
        /// Appends a copy of the focused row object to the list, so each grid row has its own
        /// instance and an edit to one does not show in the other.
        /// </summary>
        private void barButtonItem_RepeatSanadRow_ItemClick(object sender, ItemClickEventArgs e)
        {

            // The focused handle is saved before the rebind, so the same handle can be refocused
            // afterwards. The copy is added at the end of the list, so the source row's position
            // does not change.
            int rh = gridView1.FocusedRowHandle;
            ManualSanadItemGrid_DapperDATA m_ManualSanadItemGrid_DapperDATA = this.gridView1.GetRow(rh) as ManualSanadItemGrid_DapperDATA;

            // With no focused data row there is nothing to copy, so the list and the grid are left
            // as they were.
            if (m_ManualSanadItemGrid_DapperDATA == null)
                return;


            mySanad_Data.TheManualSanadItemGridByDapper.Add(CloneGridRow(m_ManualSanadItemGrid_DapperDATA));

            // The list changed, so the grid must be rebound to a new array for the added row to
            // appear.
            gridControl1.DataSource = mySanad_Data.TheManualSanadItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();


            gridView1.FocusedRowHandle = rh;
            gridView1.SelectRow(rh);

        }

        /// <summary>
        /// Makes a shallow copy by reflection. Every public property that has both a getter and a
        /// setter and takes no index parameters is read from source and written to copy.
        /// Reference-typed values end up shared by both objects, and read-only properties keep
        /// whatever the constructor gave the new object.
        /// </summary>
        private static ManualSanadItemGrid_DapperDATA CloneGridRow(ManualSanadItemGrid_DapperDATA source)
        {
            var copy = new ManualSanadItemGrid_DapperDATA();
            foreach (var p in typeof(ManualSanadItemGrid_DapperDATA).GetProperties())
            {
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                    p.SetValue(copy, p.GetValue(source, null), null);
            }
            return copy;
        }

        /// <summary>
        /// Balances the document through the focused row. It sums Bed and Bes over all bound rows
        /// and writes the difference into the focused row's opposite column. For example, a Bed
        /// total of 1200 and a Bes total of 900 put 300 into the focused row's Bes. If the focused
        /// row already has a Bed above zero, a warning is shown and nothing changes. Equal totals
        /// change nothing.
        /// </summary>
        private void barButtonItem_EnteghalVajh_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<Welvevik.MODEL.DapperDATA.ManualSanadItemGrid_DapperDATA> mylist = new List<ManualSanadItemGrid_DapperDATA>();
            // The sums are taken over the grid's bound data source rather than the view. Rows
            // hidden by a filter or find text still count.
            mylist = (gridControl1.DataSource as IEnumerable<ManualSanadItemGrid_DapperDATA>).ToList();

            decimal mySumBed = mylist.Sum(item => item.Bed);
            decimal mySumBes = mylist.Sum(item => item.Bes);

            if (mySumBed > mySumBes)
            {
                // Convert.ToDecimal turns a null cell value into 0, so a row with no Bed passes
                // this check.
                if (Convert.ToDecimal(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "Bed")) > 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nلطفا مقدار ستون بدهکار در این ردیف را صفر نمایید");
                    return;
                }
                // The difference replaces the focused row's Bes; it is not added to the value
                // already there.
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "Bes", mySumBed - mySumBes);
            }
            else if (mySumBes > mySumBed)
            {
                // This mirrors the Bed case: the focused row's Bes must be zero or empty before
                // the difference is written into its Bed.
                if (Convert.ToDecimal(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "Bes")) > 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nلطفا مقدار ستون بستانکار در این ردیف را صفر نمایید");
                    return;
                }
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "Bed", mySumBes - mySumBed);
            }
        }

        /// <summary>
        /// Opens the account report for the focused row's account, fetched again by SarfaslId. If
        /// there is no focused data row, or no account is found for the id, nothing happens.
        /// </summary>
        private void barButtonItem_RizeHesab_ItemClick(object sender, ItemClickEventArgs e)
        {
            var m_ManualSanadItemGrid_DapperDATA = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as ManualSanadItemGrid_DapperDATA;
            if (m_ManualSanadItemGrid_DapperDATA == null)
            {
                return;
            }

            SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetByIdByDapper(m_ManualSanadItemGrid_DapperDATA.SarfaslId);
            if (m_SarfaslDATA != null)
            {
                ColMoienTafzili_PreviewReport f = new ColMoienTafzili_PreviewReport(m_SarfaslDATA);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Writes the entered text into CommentLine on every data row. Column filters are cleared
        /// first, so that DataRowCount and handles 0 to n-1 cover all rows and not only the ones a
        /// filter left visible.
        /// </summary>
        private void barButtonItem_FixedCommentLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetStringValueForm f = new GetStringValueForm(false, "متن دلخواه", 150, true, "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.gridView1.ClearColumnsFilter();
                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {
                    this.gridView1.SetRowCellValue(i, "CommentLine", f.myValue);

                }
            }
        }

        /// <summary>
        /// Sets Bed on every row to the entered value, after clearing column filters as above.
        /// UpdateCurrentRow after each write posts and validates the focused row. A negative value
        /// is then caught by gridView1_ValidateRow.
        /// </summary>
        private void barButtonItem_FixedBedValue_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetDecimalValueForm f = new GetDecimalValueForm("مقدار ثابت بدهکاری :", WhatClassIsCalling.CommonFieldName.ToString());
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.gridView1.ClearColumnsFilter();
                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {
                    this.gridView1.SetRowCellValue(i, "Bed", f.myValue);
                    this.gridView1.UpdateCurrentRow();

                }
            }
        }

        /// <summary>
        /// Works the same way as the fixed-Bed handler, but for the Bes column.
        /// </summary>
        private void barButtonItem_FixedBesValue_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetDecimalValueForm f = new GetDecimalValueForm("مقدار ثابت بستانکاری :", WhatClassIsCalling.CommonFieldName.ToString());
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.gridView1.ClearColumnsFilter();
                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {
                    this.gridView1.SetRowCellValue(i, "Bes", f.myValue);
                    this.gridView1.UpdateCurrentRow();

                }
            }
        }

        /// <summary>
        /// A right-click inside a row focuses that row before popupMenu_FormMenu opens. Menu
        /// commands that read FocusedRowHandle, such as repeat row or the account report, then act
        /// on the clicked row. Clicks outside rows do not open this menu.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    // e.Point is in gridControl1's client coordinates, so it is converted to
                    // screen coordinates for ShowPopup.
                    popupMenu_FormMenu.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        private void dropDownButton_Tools_Click(object sender, EventArgs e)
        {
            DropDownButton btn = sender as DropDownButton;
            if (btn != null)
            {
                // btn.Bounds is relative to the button's parent. It is mapped to the screen
                // through groupControl1, so the menu opens at the button's top-left corner.
                popupMenu_Tools.ShowPopup(this.groupControl1.PointToScreen(btn.Bounds.Location));
            }
        }

        /// <summary>
        /// Puts a label for the summary type in front of each footer value. For decimal columns,
        /// the value is also passed through FixedMyNumber. Summary types outside the five handled
        /// get an empty label, so the text is just a leading space and the value.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem sItem = e.Info.SummaryItem;
            string myLetterPreFix = "";
            switch (sItem.SummaryType)
            {
                case (DevExpress.Data.SummaryItemType.Average):
                    {
                        myLetterPreFix = "میانگین = ";
                        break;
                    }
                case (DevExpress.Data.SummaryItemType.Count):
                    {
                        myLetterPreFix = "تعداد = ";
                        break;
                    }
                case (DevExpress.Data.SummaryItemType.Max):
                    {
                        myLetterPreFix = "حداکثر = ";
                        break;
                    }
                case (DevExpress.Data.SummaryItemType.Min):
                    {
                        myLetterPreFix = "حداقل = ";
                        break;
                    }
                case (DevExpress.Data.SummaryItemType.Sum):
                    {
                        myLetterPreFix = "جمع = ";
                        break;
                    }
            }

            // A null summary value becomes an empty string, so the ToString below cannot throw.
            // For a decimal column, that empty string still goes through FixedMyNumber.
            if (e.Info.Value == null)
                e.Info.Value = "";


            string fixedMyLetterPostFix = e.Info.Value.ToString();
            string fixedMyLetterPostFix2 = fixedMyLetterPostFix;

            if (e.Column.ColumnType == typeof(System.Decimal))
            {
                fixedMyLetterPostFix2 = m_CommonDA.FixedMyNumber(fixedMyLetterPostFix);
            }

            string DisplayText = string.Format("{0} {1}", myLetterPreFix, fixedMyLetterPostFix2);

            e.Info.DisplayText = DisplayText;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F11 calls TarafHesab and Ctrl+H calls myCalc. The two checks are independent, and no
        /// other key is handled here.
        /// </summary>
        private void ManualSanadForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F11)
            {
                TarafHesab();
            }

            if (e.Control && e.KeyCode == Keys.H)
            {
                myCalc();
            }
        }

        /// <summary>
        /// Only the display text of non-null values is reformatted with FixedMyNumber. The edit
        /// value is unchanged, and null values keep the editor's default text.
        /// </summary>
        private void repositoryItemTextEdit_Bed_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        private void repositoryItemTextEdit_Bes_FormatEditValue(object sender, ConvertEditValueEventArgs e)
        {
        }

        private void checkEdit_Print_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the Sarfasl list only for users with the SarfaslHesabdari right or SuperVisor;
        /// other users get no message. After the dialog closes, the Sarfasl source for the grid
        /// editor is refreshed. An exception from either step is shown as a message instead of
        /// leaving the handler.
        /// </summary>
        private void barButtonItem_Sarfasl_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.SarfaslHesabdari || HomePageForm.CurrentUser_Data.SuperVisor)
            {
                try
                {
                    SarfaslList f = new SarfaslList(false, 0);
                    f.ShowDialog();
                    RefreshNewModeSarfaslListInRepositorySarfasId();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// F3 closes the code popup. Enter with a non-blank code searches with the trimmed text
        /// through RefreshpopupGrid, then moves focus to the result grid, where Enter or F3 closes
        /// the popup. Blank or whitespace-only input is ignored.
        /// </summary>
        private void textEdit_SarfaslCodeInpopupContainerControlSarfaslCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_SarfaslCode.OwnerEdit.ClosePopup();
            }
            if (e.KeyCode == Keys.Enter)
            {
                if (Convert.ToString(textEdit_SarfaslCodeInpopupContainerControlSarfaslCode.EditValue).Trim() == "")
                    return;

                string mySarfaslCode = Convert.ToString(textEdit_SarfaslCodeInpopupContainerControlSarfaslCode.EditValue).Trim();
                RefreshpopupGrid(mySarfaslCode);
                gridControl_PopupContainerEdit_SarfaslCode.Select();
            }
        }
     
        private void gridView_PopupContainerEdit_SarfaslCode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows without a valid list-source index get no custom text. Only the Sum_Mandeh
            // column is reformatted; every other column keeps its default text.
            if (e.ListSourceRowIndex == GridControl.InvalidRowHandle)
                return;

            string myColumnFieldName = e.Column.FieldName;
            switch (myColumnFieldName)
            {
                case "Sum_Mandeh":
                    {
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                    }
            }
        }

        /// <summary>
        /// A double-click closes the popup only when it lands on a data row; headers, group rows
        /// and empty space are ignored. Control.MousePosition is in screen coordinates, which is
        /// why PointToClient is applied before the hit test.
        /// </summary>
        private void gridView_PopupContainerEdit_SarfaslCode_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo gHitInfo = gridView_PopupContainerEdit_SarfaslCode.CalcHitInfo(gridControl_PopupContainerEdit_SarfaslCode.PointToClient(Control.MousePosition));
            if (!gHitInfo.InDataRow)
                return;

            popupContainerControl_SarfaslCode.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Enter and F3 in the result grid close the popup. So do F3 in the search box, a
        /// double-click on a data row and the Taeed button.
        /// </summary>
        private void gridView_PopupContainerEdit_SarfaslCode_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                case Keys.F3:
                    popupContainerControl_SarfaslCode.OwnerEdit.ClosePopup();
                    break;
            }
        }

        private void simpleButton_PopupContainerEdit_SarfaslCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_SarfaslCode.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// These three handlers copy the checked state of their bar check items onto gridView1's
        /// auto-filter row, find panel and group panel.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = this.barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (this.barCheckItem_FindPanel.Checked)
                gridView1.ShowFindPanel();
            else
                gridView1.HideFindPanel();
        }


        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = this.barCheckItem_GroupPanel.Checked;
        }

        /// <summary>
        /// After confirmation, deletes the four saved layout files and closes the form with
        /// _RestoreFormClick set. File.Delete does not throw for a missing file. A missing
        /// directory, a locked file or denied access does throw: the remaining deletes are then
        /// skipped, the form stays open and the message is shown.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد ." + " \n\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(SavedGridLookUpEdit_SarfaslIdGridViewLayoutFileName);
                    File.Delete(SavedGridLookUpEdit_SarfaslCodeInPopupGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.ShowRibbonPrintPreview();
        }

        private void barButtonItem_Font_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog always opens at Tahoma 8.25 regular, not at the grid's current font. The
            // chosen font is applied to gridView1's row, focused-cell and selected-row
            // appearances. It is applied to the code popup's row, focused-row and selected-row
            // appearances, and only the popup grid's layout is saved to its file right away.
            Font DefaultFont = new Font("Tahoma", 8.25f, FontStyle.Regular);
            this.fontDialog1.Font = DefaultFont;
            DialogResult result = this.fontDialog1.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                gridView1.Appearance.Row.Font = this.fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = this.fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = this.fontDialog1.Font;


                gridView_PopupContainerEdit_SarfaslCode.Appearance.Row.Font = this.fontDialog1.Font;
                gridView_PopupContainerEdit_SarfaslCode.Appearance.FocusedRow.Font = this.fontDialog1.Font;
                gridView_PopupContainerEdit_SarfaslCode.Appearance.SelectedRow.Font = this.fontDialog1.Font;
                gridView_PopupContainerEdit_SarfaslCode.SaveLayoutToXml(SavedGridLookUpEdit_SarfaslCodeInPopupGridViewLayoutFileName);

                
            }
        }

        /// <summary>
        /// Rejects a row whose Bed or Bes is negative. Setting e.Valid to false makes the grid keep
        /// the row and show ErrorText. Zero and positive values pass, and rows that are not
        /// ManualSanadItemGrid_DapperDATA are not checked.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (!(sender is GridView))
                return;

            int rh = e.RowHandle;


            var m_ManualSanadItemGrid_DapperDATA = this.gridView1.GetRow(rh) as ManualSanadItemGrid_DapperDATA;
            if (m_ManualSanadItemGrid_DapperDATA == null)
                return;

            if (m_ManualSanadItemGrid_DapperDATA.Bed < 0 || m_ManualSanadItemGrid_DapperDATA.Bes < 0)
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی قابل قبول نیست \n ";
            }
        }

        /// <summary>
        /// Aligns SarfaslCode cells by code length: 3 characters near, 7 center, 11 far. This
        /// visibly separates the three code levels; other lengths keep the column's default
        /// alignment.
        /// </summary>
        private void gridView_PopupContainerEdit_SarfaslCode_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "SarfaslCode")
            {
                switch (Convert.ToString(e.CellValue).Length)
                {
                    case 3:
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        break;
                    case 7:
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case 11:
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        break;
                }

            }
        }

        /// <summary>
        /// Colours popup rows by the length of their SarfaslCode. Rows not backed by the DTO, such
        /// as group rows, and codes of any other length keep the default colour.
        /// </summary>
        private void gridView_PopupContainerEdit_SarfaslCode_RowStyle(object sender, RowStyleEventArgs e)
        {
            SarfaslSearchInManualSanadPopupContainerDapperDTO m_SarfaslSearchInManualSanadPopupContainerDapperDTO = this.gridView_PopupContainerEdit_SarfaslCode.GetRow(e.RowHandle) as SarfaslSearchInManualSanadPopupContainerDapperDTO;
            if (m_SarfaslSearchInManualSanadPopupContainerDapperDTO == null)
            {
                return;
            }

            switch (m_SarfaslSearchInManualSanadPopupContainerDapperDTO.SarfaslCode.Length)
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
        /// Shows 1-based numbers in the row indicator, taken from the row handle: handle 0 shows 1.
        /// The number follows the visible order, not the list index. Negative handles, such as
        /// group or new-item rows, keep the default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView)) return;
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
    }
}
