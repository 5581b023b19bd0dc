/*
 * Runs a form for entering a Sanad's grid rows by hand, along with the cheques that go with it. On
 * load it restores the saved window bounds and grid layout, then hides the internal code columns
 * and turns features on or off by substrings of SplashForm._Kit and by HomePageForm.TAG_CODE.
 * Focusing a grid row looks up that row's Sarfasl and splits its code by length into up to three
 * levels for three name boxes. The CheckOut and CheckIn buttons collect grid rows with positive
 * Bes or Bed amounts into a "Sarfasl" DataTable, turn the cheques held in mySanad_Data into DTOs
 * and open a list dialog. On OK they rebuild TheCheckOut or TheCheckIn from that dialog's static
 * DTO list. Other handlers open helper dialogs, limit typing to digits, or refill the grid from a
 * chosen MalekGroup.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class ManualSanadForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Window bounds from mListLayout are used only when both height and width came back
        /// positive, so a missing or empty record keeps the designer size. A negative left or top
        /// is raised to 0; for example, left -8 and top 20 place the form at 0, 20.
        /// </summary>
        private void ManualSanadForm_Load(object sender, EventArgs e)
        {
            var left = 0;
            var theTop = 0;
            var height = 0;
            var width = 0;
            ReadFromXML(mListLayout, out left, out theTop, out height, out width);
            if (height > 0 && width > 0)
            {
                Left = left < 0 ? 0 : left;
                Top = theTop < 0 ? 0 : theTop;
                Height = height;
                Width = width;
            }
            // A saved grid layout file takes priority; only without one is the default column
            // order below applied, with the listed columns placed at visible positions 1 to 6.
            if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            else
            {             
                gridView1.Columns["SarfaslCode"].VisibleIndex = 1;
                gridView1.Columns["SarfaslId"].VisibleIndex = 2;
                gridView1.Columns["CommentLine"].VisibleIndex = 3;
                gridView1.Columns["Bed"].VisibleIndex = 4;
                gridView1.Columns["Bes"].VisibleIndex = 5;
                gridView1.Columns["ExpenseCenterId"].VisibleIndex = 6;
            }

            // Sorting and grouping are switched off, so rows stay in entry order; the cheque
            // handlers walk rows by handle from 0 to DataRowCount - 1 in that order.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            // The indicator width is read as a number from the "myGridIndicatorWidth" setting and
            // applied to the main grid and to both popup grids, so their row-number columns match.
            var myIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myIndicatorWidth;
            repositoryItemGridLookUpEdit_SarfaslId.View.IndicatorWidth = myIndicatorWidth;
            gridView_PopupContainerEdit_SarfaslCode.IndicatorWidth = myIndicatorWidth;
            // Runs after the layout restore, so columns hidden here stay hidden even when the
            // saved layout had them visible.
            SetGridManualSanadForm();
            // The test is Ordinal and needs a match at an index above 0, so a kit string that
            // starts with "TopMost" does not set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// Hides the code and key columns and also sets AllowShowHide and AllowFilter to false, so
        /// the user cannot bring them back through the column chooser or filter on them.
        /// </summary>
        private void SetGridManualSanadForm()
        {
            gridView1.ClearSorting();
            gridView1.Columns["SanadDetailId"].Visible = false;
            gridView1.Columns["SanadDetailId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["SanadDetailId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["Col_Code"].Visible = false;
            gridView1.Columns["Col_Code"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Col_Code"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["Moien_Code"].Visible = false;
            gridView1.Columns["Moien_Code"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Moien_Code"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["Tafzili_Code"].Visible = false;
            gridView1.Columns["Tafzili_Code"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Tafzili_Code"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["TypeLine"].Visible = false;
            gridView1.Columns["TypeLine"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TypeLine"].OptionsFilter.AllowFilter = false;            
            // ExpenseCenterId is shown only when the kit string contains "mhaz"; otherwise it is
            // hidden and locked like the code columns above.
            if (SplashForm._Kit.IndexOf("mhaz") < 0)
            {
                gridView1.Columns["ExpenseCenterId"].Visible = false;
                gridView1.Columns["ExpenseCenterId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ExpenseCenterId"].OptionsFilter.AllowFilter = false;
            }
            else
                gridView1.Columns["ExpenseCenterId"].Visible = true;                      
            
            // Without "borj" in the kit string, the Malekin bar button is both hidden and
            // disabled, so its ItemClick handler cannot be reached from the bar.
            if (SplashForm._Kit.IndexOf("borj") < 0)
            {
                barButtonItem_Malekin.Visibility = BarItemVisibility.Never;
                barButtonItem_Malekin.Enabled = false;
            }
            string myTagCode = HomePageForm.TAG_CODE;
            // For these five tag codes both cheque buttons are hidden and disabled, so neither
            // cheque dialog can be opened from this form.
            if (myTagCode == "10" || myTagCode == "11" || myTagCode == "12" || myTagCode == "21" || myTagCode == "22")
            {
                simpleButton_CheckOut.Visible = false;
                simpleButton_CheckOut.Enabled = false;
                simpleButton_CheckIn.Visible = false;
                simpleButton_CheckIn.Enabled = false;
            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the lookup columns from the current data source every time the
        /// popup opens. The Count check skips the edits when the source supplied no columns;
        /// otherwise the key column is hidden and the name column gets its caption.
        /// </summary>
        private void repositoryItemLookUpEdit_ExpenseCenterId_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.LookUpEdit edit)) return;
            edit.Properties.PopulateColumns();
            if (edit.Properties.Columns.Count > 0)
            {
                edit.Properties.Columns["ExpenseCenterId"].Visible = false;
                edit.Properties.Columns["ExpenseCenterName"].Caption = "نام مرکز هزینه";
            }
        }

        /// <summary>
        /// Only characters for which char.IsNumber is true, plus code 8 (backspace), get through;
        /// anything else is marked Handled and dropped. That means a decimal point or minus sign
        /// cannot be typed into Bed.
        /// </summary>
        private void repositoryItemTextEdit_Bed_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
        /// <summary>
        /// Same typing rule as Bed, applied to the Bes editor.
        /// </summary>
        private void repositoryItemTextEdit_Bes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Fills the three name boxes from the focused row's Sarfasl. A handle that maps to no
        /// ManualSanadItemGrid_DapperDATA clears the boxes.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!(gridView1.GetRow(e.FocusedRowHandle) is ManualSanadItemGrid_DapperDATA myRow))
            {
                textEdit_Col.Text = "";
                textEdit_Moien.Text = "";
                textEdit_Tafzili.Text = "";
                return;
            }            
                // A SarfaslId of -1 leaves the boxes as they were.
                if (myRow.SarfaslId != -1)
                {
                    // The Sarfasl is fetched fresh by id. A null result means it no longer exists,
                    // so a message is shown and the boxes keep their previous text.
                    var sarfasl = m_SarfaslDA.GetByIdByDapper(myRow.SarfaslId);
                    if (sarfasl == null)
                    {
                        XtraMessageBox.Show(this, "سرفصل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    // Code length picks how many levels are filled. For example, an 11-character
                    // code "10120030045" looks up "101" for the first box and "1012003" for the
                    // second, and puts its own name in the third. Lengths other than 3, 7 or 11
                    // change nothing; mySarfasl_Data is overwritten as scratch for the parent
                    // lookups.
                    switch (sarfasl.SarfaslCode.Length)
                    {
                        case 3:
                            textEdit_Col.Text = sarfasl.SarfaslName;
                            textEdit_Moien.Text = "";
                            textEdit_Tafzili.Text = "";
                            break;
                        case 7:
                            mySarfasl_Data = m_SarfaslDA.GetSarfaslByCode(sarfasl.SarfaslCode.Substring(0, 3));
                            textEdit_Col.Text = mySarfasl_Data.SarfaslName;
                            textEdit_Moien.Text = sarfasl.SarfaslName;
                            textEdit_Tafzili.Text = "";
                            break;
                        case 11:
                            mySarfasl_Data = m_SarfaslDA.GetSarfaslByCode(sarfasl.SarfaslCode.Substring(0, 3));
                            textEdit_Col.Text = mySarfasl_Data.SarfaslName;
                            mySarfasl_Data = m_SarfaslDA.GetSarfaslByCode(sarfasl.SarfaslCode.Substring(0, 7));
                            textEdit_Moien.Text = mySarfasl_Data.SarfaslName;
                            textEdit_Tafzili.Text = sarfasl.SarfaslName;
                            break;
                    }                    
                }   
        }

        private void buttonEdit_Description_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SanadCommentClick();
        }

        /// <summary>
        /// Opens SanadCommentsList(true). Only an OK result copies the chosen comment text into the
        /// description editor; cancelling leaves the current text in place.
        /// </summary>
        private void SanadCommentClick()
        {
            var mySanadCommentsList = new SanadCommentsList(true);
            if (mySanadCommentsList.ShowDialog() == DialogResult.OK)
                buttonEdit_Description.EditValue = mySanadCommentsList.mySanadCommentData.SanadComment;
        }

        private void simpleButton_CheckOut_Click(object sender, EventArgs e)
        {
            // SanadDate is converted from the date editor's text at the start, so it is updated
            // even when the click ends at the warning below.
            mySanad_Data.SanadDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);
            decimal totalVoucherAmount;
            totalVoucherAmount = 0;
            var ds = new DataSet();
            // This table is handed to the dialog; here BedBes carries each qualifying row's Bes
            // amount.
            var dt = new DataTable("Sarfasl");
            dt.Columns.Add("SarfaslId", typeof(int));
            dt.Columns.Add("SarfaslName", typeof(String));
            dt.Columns.Add("SarfaslCode", typeof(String));
            dt.Columns.Add("BedBes", typeof(decimal));
            ds.Tables.Add(dt);
            // Filters are cleared first because DataRowCount and row handles cover only rows that
            // pass the filter, so a filtered row would be left out of the total.
            gridView1.ClearColumnsFilter();
            // A row counts only if SarfaslId is non-null and Bes is above 0; an empty Bes converts
            // to 0 and is skipped. For example, Bes values 500, 0 and 300 give a total of 800 and
            // two table rows.
            for (var i = 0; i < gridView1.DataRowCount; i++)
                if (gridView1.GetRowCellValue(i, "SarfaslId") != null && Convert.ToDecimal(gridView1.GetRowCellValue(i, "Bes")) > 0)
                {
                    totalVoucherAmount = totalVoucherAmount + Convert.ToDecimal(gridView1.GetRowCellValue(i, "Bes"));
                    var newRow = ds.Tables["Sarfasl"].NewRow();
                    newRow["SarfaslId"] = Convert.ToInt32(gridView1.GetRowCellValue(i, "SarfaslId"));
                    newRow["SarfaslName"] = Convert.ToString(gridView1.GetRowCellValue(i, "SarfaslName"));
                    newRow["SarfaslCode"] = Convert.ToString(gridView1.GetRowCellValue(i, "SarfaslCode"));
                    newRow["BedBes"] = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Bes"));
                    ds.Tables["Sarfasl"].Rows.Add(newRow);

                }
            // With no Bes amount anywhere, a warning is shown and the dialog is never opened, so
            // TheCheckOut stays unchanged.
            if (totalVoucherAmount == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ مبلغی در ستون بستانکار ثبت نشده است", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }


            // Each cheque already held becomes a DTO with a 1-based RowId, so the dialog opens
            // with the current cheques listed.
            IList<ManualSanadCheckOutDTO> manualSanadCheckOutDtos = new List<ManualSanadCheckOutDTO>();
            for (var counter = 0; counter < mySanad_Data.TheCheckOut.Count; counter++)
            {
                var myManualSanadCheckOutDto = new ManualSanadCheckOutDTO();
                myManualSanadCheckOutDto.RowId = counter + 1;
                myManualSanadCheckOutDto.SarfaslDestId = mySanad_Data.TheCheckOut[counter].SarfaslDestId;
                myManualSanadCheckOutDto.AccountId = mySanad_Data.TheCheckOut[counter].AccountIdSource;
                myManualSanadCheckOutDto.CheckId = mySanad_Data.TheCheckOut[counter].CheckId;                        
                myManualSanadCheckOutDto.BankId = mySanad_Data.TheCheckOut[counter].BankId;
                myManualSanadCheckOutDto.SodoorDate = mySanad_Data.TheCheckOut[counter].SodoorDate;
                myManualSanadCheckOutDto.SarresidDate = mySanad_Data.TheCheckOut[counter].SarresidDate;
                // BankName is read through theBank, which the rebuild loop below fills from BankId
                // for every cheque it stores.
                myManualSanadCheckOutDto.BankName = mySanad_Data.TheCheckOut[counter].theBank.BankName;
                myManualSanadCheckOutDto.BranchName = mySanad_Data.TheCheckOut[counter].BranchName;
                myManualSanadCheckOutDto.BranchNumber = mySanad_Data.TheCheckOut[counter].BranchNumber;
                myManualSanadCheckOutDto.AccountNumber = mySanad_Data.TheCheckOut[counter].AccountNumber;
                myManualSanadCheckOutDto.CheckNumber = mySanad_Data.TheCheckOut[counter].CheckNumber;
                myManualSanadCheckOutDto.Price = mySanad_Data.TheCheckOut[counter].Price;
                myManualSanadCheckOutDto.Comment = mySanad_Data.TheCheckOut[counter].Comment;
                manualSanadCheckOutDtos.Add(myManualSanadCheckOutDto);
            }

            var myManualSanadFormCheckOutList = new ManualSanadFormCheckOutList(manualSanadCheckOutDtos, ds, mySanad_Data.SanadId);
            // Anything other than OK returns here, before TheCheckOut is cleared, so the earlier
            // cheques survive a cancelled dialog.
            if (myManualSanadFormCheckOutList.ShowDialog() != DialogResult.OK) return;
            decimal myTachiKon;
            myTachiKon = 0;
            // The list is rebuilt from the dialog's static MyManualSanadCheckOutDtos, not from the
            // local DTO list passed in, so edits made in the dialog are what get stored.
            mySanad_Data.TheCheckOut.Clear();
            for (var counter = 0; counter < ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos.Count; counter++)                    
            {
                var myCheckDATA = new CheckDATA();
                myCheckDATA.CheckId =
                    ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[counter].CheckId;
                // A positive CheckId loads the stored cheque first, so fields not copied below
                // keep their stored values. A zero or negative id starts from a new CheckDATA, and
                // the DTO fields then overwrite the loaded ones.
                if (myCheckDATA.CheckId > 0)
                    myCheckDATA = m_CheckDA.GetByIdByDapper(myCheckDATA.CheckId);
                myCheckDATA.AccountIdSource =
                    ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[counter].AccountId;
                myCheckDATA.BankId =
                    ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[counter].BankId;
                myCheckDATA.SodoorDate =
                    ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[counter].SodoorDate;
                myCheckDATA.SarresidDate =
                    ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[counter].SarresidDate;
                // The bank record is looked up again from the DTO's BankId, so the bank name
                // follows any bank change made in the dialog.
                myCheckDATA.theBank = m_BanksDA.GetByIdByDapper(myCheckDATA.BankId);
                myCheckDATA.BranchName =
                    ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[counter].BranchName;
                myCheckDATA.BranchNumber =
                    ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[counter].BranchNumber;
                myCheckDATA.AccountNumber =
                    ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[counter].AccountNumber;
                myCheckDATA.CheckNumber =
                    ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[counter].CheckNumber;
                myCheckDATA.Price =
                    ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[counter].Price;
                myCheckDATA.SarfaslDestId =
                    ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[counter].SarfaslDestId;
                myTachiKon += myCheckDATA.Price;
                myCheckDATA.Comment =
                    ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos[counter].Comment;
                // a cheque of ours, as the cheque lists read them
                myCheckDATA.CustomerSourceId = 1;
                mySanad_Data.TheCheckOut.Add(myCheckDATA);
            }
            // _myCheckOut is given the TheCheckOut collection that was just rebuilt.
            _myCheckOut = mySanad_Data.TheCheckOut;
        }

        /// <summary>
        /// Mirrors the CheckOut handler but works on the debit side. It uses the Bed column and
        /// opens ManualSanadCheckInList without a SanadId. The rebuilt cheques get SarfaslSourceId,
        /// and AccountIdSource and CustomerSourceId are not set.
        /// </summary>
        private void simpleButton_CheckIn_Click(object sender, EventArgs e)
        {
            mySanad_Data.SanadDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);
            decimal totalVoucherAmount;
            totalVoucherAmount = 0;
            var ds = new DataSet();
            var dt = new DataTable("Sarfasl");
            dt.Columns.Add("SarfaslId", typeof(int));
            dt.Columns.Add("SarfaslName", typeof(String));
            dt.Columns.Add("SarfaslCode", typeof(String));
            dt.Columns.Add("BedBes", typeof(decimal));
            ds.Tables.Add(dt);
            gridView1.ClearColumnsFilter();

            // A row qualifies only with a non-null SarfaslId and a Bed amount above 0; BedBes in
            // the table then carries that Bed amount.
            for (var i = 0; i < gridView1.DataRowCount; i++)
                if (gridView1.GetRowCellValue(i, "SarfaslId") != null && Convert.ToDecimal(gridView1.GetRowCellValue(i, "Bed")) > 0)
                {
                    totalVoucherAmount = totalVoucherAmount + Convert.ToDecimal(gridView1.GetRowCellValue(i, "Bed"));
                    var newRow = ds.Tables["Sarfasl"].NewRow();
                    newRow["SarfaslId"] = Convert.ToInt32(gridView1.GetRowCellValue(i, "SarfaslId"));
                    newRow["SarfaslName"] = Convert.ToString(gridView1.GetRowCellValue(i, "SarfaslName"));
                    newRow["SarfaslCode"] = Convert.ToString(gridView1.GetRowCellValue(i, "SarfaslCode"));
                    newRow["BedBes"] = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Bed"));
                    ds.Tables["Sarfasl"].Rows.Add(newRow);

                }              
            if (totalVoucherAmount == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ مبلغی در ستون بدهکار ثبت نشده است", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
                            
            IList<ManualSanadCheckInDTO> manualSanadCheckInDtos = new List<ManualSanadCheckInDTO>();
            for (var counter = 0; counter < mySanad_Data.TheCheckIn.Count; counter++)
            {
                var myManualSanadCheckInDto = new ManualSanadCheckInDTO();
                myManualSanadCheckInDto.RowId = counter + 1;
                myManualSanadCheckInDto.SarfaslSourceId = mySanad_Data.TheCheckIn[counter].SarfaslSourceId;
                myManualSanadCheckInDto.CheckId = mySanad_Data.TheCheckIn[counter].CheckId;                
                myManualSanadCheckInDto.BankId = mySanad_Data.TheCheckIn[counter].BankId;
                myManualSanadCheckInDto.SodoorDate = mySanad_Data.TheCheckIn[counter].SodoorDate;
                myManualSanadCheckInDto.SarresidDate = mySanad_Data.TheCheckIn[counter].SarresidDate;
                myManualSanadCheckInDto.BankName = mySanad_Data.TheCheckIn[counter].theBank.BankName;
                myManualSanadCheckInDto.BranchName = mySanad_Data.TheCheckIn[counter].BranchName;
                myManualSanadCheckInDto.BranchNumber = mySanad_Data.TheCheckIn[counter].BranchNumber;
                myManualSanadCheckInDto.AccountNumber = mySanad_Data.TheCheckIn[counter].AccountNumber;
                myManualSanadCheckInDto.CheckNumber = mySanad_Data.TheCheckIn[counter].CheckNumber;
                myManualSanadCheckInDto.Price = mySanad_Data.TheCheckIn[counter].Price;
                myManualSanadCheckInDto.Comment = mySanad_Data.TheCheckIn[counter].Comment;
                manualSanadCheckInDtos.Add(myManualSanadCheckInDto);
            }

            var myManualSanadFormCheckInlList = new ManualSanadCheckInList(manualSanadCheckInDtos, ds);
            if (myManualSanadFormCheckInlList.ShowDialog() != DialogResult.OK) return;
            decimal myTachiKon;
            myTachiKon = 0;
            // Reached only after OK. TheCheckIn is cleared and refilled from the dialog's static
            // MyManualSanadCheckInDtos.
            mySanad_Data.TheCheckIn.Clear();
            for (var counter = 0; counter < ManualSanadCheckInList.MyManualSanadCheckInDtos.Count; counter++)            
            {
                var myCheckDATA = new CheckDATA();
                myCheckDATA.CheckId =
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[counter].CheckId;
                // As in CheckOut, a positive CheckId loads the stored cheque before the DTO fields
                // are copied over it.
                if (myCheckDATA.CheckId > 0)
                    myCheckDATA = m_CheckDA.GetByIdByDapper(myCheckDATA.CheckId);
                myCheckDATA.BankId =
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[counter].BankId;
                myCheckDATA.SodoorDate =
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[counter].SodoorDate;
                myCheckDATA.SarresidDate =
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[counter].SarresidDate;
                myCheckDATA.theBank = m_BanksDA.GetByIdByDapper(myCheckDATA.BankId);
                myCheckDATA.BranchName =
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[counter].BranchName;
                myCheckDATA.BranchNumber =
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[counter].BranchNumber;
                myCheckDATA.AccountNumber =
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[counter].AccountNumber;
                myCheckDATA.CheckNumber =
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[counter].CheckNumber;
                myCheckDATA.Price =
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[counter].Price;
                myCheckDATA.SarfaslSourceId =
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[counter].SarfaslSourceId;
                myTachiKon += myCheckDATA.Price;
                myCheckDATA.Comment =
                    ManualSanadCheckInList.MyManualSanadCheckInDtos[counter].Comment;
                mySanad_Data.TheCheckIn.Add(myCheckDATA);
            }
            // _myCheckIn is given the TheCheckIn collection that was just rebuilt.
            _myCheckIn = mySanad_Data.TheCheckIn;
        }

        private void barButtonItem_Customers_ItemClick(object sender, ItemClickEventArgs e)
        {
            TarafHesab();
        }
        
        /// <summary>
        /// The CustomersList dialog result is not checked. After the dialog closes, the Sarfasl
        /// lookup list is always reloaded via RefreshNewModeSarfaslListInRepositorySarfasId.
        /// </summary>
        private void TarafHesab()
        {
            var mySelectCuster = new CustomersList(false, false);
             mySelectCuster.ShowDialog();                          
            RefreshNewModeSarfaslListInRepositorySarfasId();
        }

        private void barButtonItem_AsnadSadereh_ItemClick(object sender, ItemClickEventArgs e)
        {
        }  
        
        private void SooratVazeiyat()
        {                              
        }

        private void barButtonItem_Calculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            myCalc();
        }

        /// <summary>
        /// Starts calc.exe from the Windows system directory. Any exception from Process.Start is
        /// caught and ignored, so a launch failure shows nothing to the user.
        /// </summary>
        private void myCalc()
        {
            try
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory + "\\calc.exe");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// After OK in the MalekGroupList dialog, myJustDelAllRow removes the existing grid rows,
        /// then one row is added for each item in the chosen group.
        /// </summary>
        private void barButtonItem_Malekin_ItemClick(object sender, ItemClickEventArgs e)
        {
            var malekGroupList = new MalekGroupList(true);
            if (malekGroupList.ShowDialog() != DialogResult.OK) return;
            myJustDelAllRow();
            var myMalekGroup = malekGroupList.my_MalekGroup;
            for (var i = 0; i < myMalekGroup.TheMalekGroupItems.Count; i++)
            {
                var myCustomerData = m_CustomerDA.GetByIdByDapper(myMalekGroup.TheMalekGroupItems[i].MalekId);
                var sarfaslCode = "";
                // The customer's Bed-side codes are used when Col_Code_Bed is non-empty; otherwise
                // the Bes-side codes are used. The three parts are joined into one code for the
                // Sarfasl lookup.
                if (myCustomerData.Col_Code_Bed != "")
                    sarfaslCode = myCustomerData.Col_Code_Bed + myCustomerData.Moien_Code_Bed + myCustomerData.Tafzili_Code_Bed;
                else
                    sarfaslCode = myCustomerData.Col_Code_Bes + myCustomerData.Moien_Code_Bes + myCustomerData.Tafzili_Code_Bes;
                var myCheckCodeSarfasl = m_SarfaslDA.GetSarfaslByCode(sarfaslCode);
                var manualSanadItemGridDapperData = new ManualSanadItemGrid_DapperDATA();
                manualSanadItemGridDapperData.SarfaslId = myCheckCodeSarfasl.SarfaslId;
                manualSanadItemGridDapperData.SarfaslCode = myCheckCodeSarfasl.SarfaslCode;
                // The code is split into 3, 4 and 4 characters by length. For example,
                // "10120030045" gives Col_Code "101", Moien_Code "2003" and Tafzili_Code "0045"; a
                // 7-character code leaves Tafzili_Code empty.
                switch (manualSanadItemGridDapperData.SarfaslCode.Length)
                {
                    case 3:
                        manualSanadItemGridDapperData.Col_Code = manualSanadItemGridDapperData.SarfaslCode;
                        manualSanadItemGridDapperData.Moien_Code = "";
                        manualSanadItemGridDapperData.Tafzili_Code = "";
                        break;
                    case 7:
                        manualSanadItemGridDapperData.Col_Code =
                            manualSanadItemGridDapperData.SarfaslCode.Substring(0, 3);
                        manualSanadItemGridDapperData.Moien_Code =
                            manualSanadItemGridDapperData.SarfaslCode.Substring(3, 4);
                        manualSanadItemGridDapperData.Tafzili_Code = "";
                        break;
                    case 11:
                        manualSanadItemGridDapperData.Col_Code =
                            manualSanadItemGridDapperData.SarfaslCode.Substring(0, 3);
                        manualSanadItemGridDapperData.Moien_Code =
                            manualSanadItemGridDapperData.SarfaslCode.Substring(3, 4);
                        manualSanadItemGridDapperData.Tafzili_Code =
                            manualSanadItemGridDapperData.SarfaslCode.Substring(7, 4);
                        break;
                }
                // Each new row starts with an empty comment and zero in both Bed and Bes, so
                // amounts must be typed in afterwards.
                manualSanadItemGridDapperData.CommentLine = "";
                manualSanadItemGridDapperData.Bed = 0;
                manualSanadItemGridDapperData.Bes = 0;
                InsertSarfaslIntoGridView(manualSanadItemGridDapperData, -1);
            }
            // Focusing handle 0 can raise FocusedRowChanged, which fills the three name boxes for
            // the first added row.
            gridControl1.Select();
            gridView1.FocusedRowHandle = 0;
            gridView1.SelectRow(0);
        }

      

        /// <summary>
        /// Same digits-plus-backspace rule as the amount editors, applied to the AtfNumber box.
        /// </summary>
        private void textEdit_AtfNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }              
    }
}
