/*
 * Edits a single common-status record, of which only the name is on screen, either as a new entry
 * or as a change to an existing one, and keeps the CommonStatusList grid in step. NewMode and
 * CommonStatus_Data hold the form's state: the constructor picks the mode, the navigation buttons
 * switch to edit mode and reload the record under the grid's focused row, and a successful save
 * resets both to a fresh new record. simpleButton_Taeed and simpleButton_Enseraf run the same
 * validate, duplicate-check and insert-or-update steps; the first then clears the form for another
 * entry, the second closes it. Load and FormClosed restore and save the toolbar layout in a
 * per-user XML file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welvevik.WinUI.List;
using DevExpress.XtraEditors;
using System.IO;
using System.Threading.Tasks;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;

using Welvevik.MODEL;

namespace Welvevik.WinUI.Forms
{
    public partial class CommonStatusForm : MyNavigatedBasedForm
    {
        private CommonStatusDA m_CommonStatusDA;
        /// <summary>
        /// The record that the next save writes; navigation replaces it with a reloaded record, and
        /// every successful save in simpleButton_Taeed swaps in a new empty object.
        /// </summary>
        public CommonStatusDATA CommonStatus_Data;
        /// <summary>
        /// Set by the empty-name check at the start of each save handler; while true, nothing is
        /// inserted or updated.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// True means the next save calls Insert and the duplicate-name prompt can appear; false
        /// means it calls Update on CommonStatus_Data.
        /// </summary>
        private bool NewMode;
        private CommonDA m_CommonDA;

        /// <summary>
        /// Field initializers run before the constructor body, so HomePageForm.CurrentUser_Data
        /// must already be set when the form is created; for user id 7 the file is
        /// barManagerInCommonStatusForm7.xml inside SplashForm.mySaveLayoutPath.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInCommonStatusForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// New-record mode: starts from an empty CommonStatusDATA, so the first save inserts.
        /// </summary>
        public CommonStatusForm()
        {
            InitializeComponent();
            m_CommonStatusDA = new CommonStatusDA();
            NewMode = true;
            CommonStatus_Data = new CommonStatusDATA();
            this.Text = "معرفی وضعیت عمومی جدید";
            textEdit_CommonStatusName.Select();
        }
        /// <summary>
        /// Edit mode: keeps the passed record as CommonStatus_Data and shows its name, so the first
        /// save updates it.
        /// </summary>
        public CommonStatusForm(CommonStatusDATA myCommonStatusdata)
        {
            InitializeComponent();
            m_CommonStatusDA = new CommonStatusDA();
            NewMode = false;
            CommonStatus_Data = myCommonStatusdata;
            this.Text = "اصلاح مشخصات وضعیت عمومی";
            FillForm(CommonStatus_Data);
            textEdit_CommonStatusName.Select();
        }
        /// <summary>
        /// Copies only CommonStatusName to the editor; used by the edit constructor and by all four
        /// navigation handlers.
        /// </summary>
        private void FillForm(CommonStatusDATA myCommonStatusdata)
        {
            textEdit_CommonStatusName.EditValue = myCommonStatusdata.CommonStatusName;
        }
        private void ClearMyForm()
        {
            textEdit_CommonStatusName.EditValue = "";

        }
        private void CommonStatusForm_Load(object sender, EventArgs e)
        {

            // Mirrors the mode-specific title set in the constructor onto the toolbar caption.
            barStaticItem_TitleText.Caption = this.Text;
            // On a first run for this user no layout file exists yet, so the designer layout is
            // kept.
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // Evaluated once at load, so bar1 stays hidden for a form opened in new mode even
            // after navigation later switches NewMode off.
            bar1.Visible = !NewMode;

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }

        }

        /// <summary>
        /// Writes the current toolbar layout back to the per-user file that Load reads; a failure
        /// is shown in a message box instead of escaping the close event.
        /// </summary>
        private void CommonStatusForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception Ex)
            {

                XtraMessageBox.Show(this, Ex.Message);

            }
        }

        /// <summary>
        /// Moves focus to the last row of CommonStatusList's grid and loads that record for
        /// editing; the Previous, First and Next handlers follow the same steps with a different
        /// move.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With an empty grid nothing changes, including NewMode.
            if (CommonStatusList.DvDataGridView.RowCount > 0)
            {

                NewMode = false;
                CommonStatusList.DvDataGridView.MoveLast();
                int rowhandle = CommonStatusList.DvDataGridView.FocusedRowHandle;
                // Skips the handle when it is invalid, the auto-filter row, or not a data row such
                // as a group row, so only real records are loaded.
                if (rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle
                    && rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
                    && CommonStatusList.DvDataGridView.IsDataRow(rowhandle))
                {

                    // The id comes from the column's display text and the record is then fetched
                    // again by GetById, so the form edits the stored values rather than the grid's
                    // copy.
                    int myCommonStatusid = Convert.ToInt32(CommonStatusList.DvDataGridView.GetRowCellDisplayText(CommonStatusList.DvDataGridView.FocusedRowHandle, CommonStatusList.DvDataGridView.Columns["CommonStatusId"]));
                    CommonStatus_Data = m_CommonStatusDA.GetById(myCommonStatusid);
                    FillForm(CommonStatus_Data);
                }
            }
        }

        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CommonStatusList.DvDataGridView.RowCount > 0)
            {

                NewMode = false;
                CommonStatusList.DvDataGridView.MovePrev();
                int rowhandle = CommonStatusList.DvDataGridView.FocusedRowHandle;
                if (rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle
                    && rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
                    && CommonStatusList.DvDataGridView.IsDataRow(rowhandle))
                {

                    int myCommonStatusid = Convert.ToInt32(CommonStatusList.DvDataGridView.GetRowCellDisplayText(CommonStatusList.DvDataGridView.FocusedRowHandle, CommonStatusList.DvDataGridView.Columns["CommonStatusId"]));
                    CommonStatus_Data = m_CommonStatusDA.GetById(myCommonStatusid);
                    FillForm(CommonStatus_Data);
                }
            }
        }

        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CommonStatusList.DvDataGridView.RowCount > 0)
            {

                NewMode = false;
                CommonStatusList.DvDataGridView.MoveFirst();
                int rowhandle = CommonStatusList.DvDataGridView.FocusedRowHandle;
                if (rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle
                    && rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
                    && CommonStatusList.DvDataGridView.IsDataRow(rowhandle))
                {

                    int myCommonStatusid = Convert.ToInt32(CommonStatusList.DvDataGridView.GetRowCellDisplayText(CommonStatusList.DvDataGridView.FocusedRowHandle, CommonStatusList.DvDataGridView.Columns["CommonStatusId"]));
                    CommonStatus_Data = m_CommonStatusDA.GetById(myCommonStatusid);
                    FillForm(CommonStatus_Data);
                }
            }
        }

        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CommonStatusList.DvDataGridView.RowCount > 0)
            {

                NewMode = false;
                CommonStatusList.DvDataGridView.MoveNext();
                int rowhandle = CommonStatusList.DvDataGridView.FocusedRowHandle;
                if (rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle
                    && rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
                    && CommonStatusList.DvDataGridView.IsDataRow(rowhandle))
                {

                    int myCommonStatusid = Convert.ToInt32(CommonStatusList.DvDataGridView.GetRowCellDisplayText(CommonStatusList.DvDataGridView.FocusedRowHandle, CommonStatusList.DvDataGridView.Columns["CommonStatusId"]));
                    CommonStatus_Data = m_CommonStatusDA.GetById(myCommonStatusid);
                    FillForm(CommonStatus_Data);
                }
            }
        }
        /// <summary>
        /// Saves the record, then leaves the form ready for the next new entry.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

            // A name that is empty after trimming, including a null EditValue, marks the error
            // icon and sets _Error; a valid name clears the icon.
            if (Convert.ToString(textEdit_CommonStatusName.EditValue).Trim() != "")
            {
                _Error = false;
                dxErrorProvider1.SetError(textEdit_CommonStatusName, "");
            }
            else
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_CommonStatusName, "لطفا نام وضعیت عمومی را وارد کنید");
            }

            // Defaults to allowing the save, so edits and names not yet in the table go straight
            // through.
            bool Thereis = true;

            // FindDTO runs before NewMode is tested, so the lookup happens in both modes, but the
            // prompt only appears for new records; single quotes are doubled before the name is
            // placed in the where text, so a name like O'Neil is searched as O''Neil.
            if (m_CommonStatusDA.FindDTO(" where CommonStatusName='" + textEdit_CommonStatusName.Text.Replace("'", "''") + "'").Count > 0 && NewMode)
            {
                // Answering Yes saves the duplicate name anyway; No leaves the form as it is.
                if (XtraMessageBox.Show("نام وضعیت عمومی تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Thereis = true;
                }
                else
                {
                    Thereis = false;
                }
            }

            if (!_Error)
            {
                if (Thereis)
                {
                    int CommonStatus_id = CommonStatus_Data.CommonStatusId;
                    // The stored name is the trimmed editor value passed through SafeFarsiStr.
                    CommonStatus_Data.CommonStatusName = SafeFarsiStr(Convert.ToString(textEdit_CommonStatusName.EditValue).Trim());

                    if (NewMode)
                    {
                        m_CommonStatusDA.Insert(CommonStatus_Data);
                    }
                    else
                    {
                        // A nonzero statuseqal from Update triggers the message that another user
                        // has changed this record; the form still goes on to reset.
                        int statuseqal = 0;
                        m_CommonStatusDA.Update(CommonStatus_Data, out statuseqal);

                        if (statuseqal != 0)
                        {
                            XtraMessageBox.Show(this, "وضعیت عمومی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح وضعیت عمومی ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        // After an update the form returns to new-record mode, so a further save
                        // would insert rather than update again.
                        NewMode = true;
                    }

                    // RefreshGrid is not awaited, so the form is cleared and a new record started
                    // before the grid is rebound.
                    RefreshGrid();
                    ClearMyForm();
                    // A new object is required so the next Insert does not reuse the record just
                    // saved.
                    CommonStatus_Data = new CommonStatusDATA();
                    textEdit_CommonStatusName.Select();
                }

            }



        }

        /// <summary>
        /// Loads the list on a thread-pool thread, then back on the UI thread hides the loading
        /// panel and binds the results as an array; ForceInitialize makes the grid apply the new
        /// data source at once.
        /// </summary>
        private async void RefreshGrid()
        {
            IList<CommonStatusDTO> CommonStatus_dto = await System.Threading.Tasks.Task.Run(() =>
            {
                return GetCommonStatus();
            });

            CommonStatusList.DvDataGridView.HideLoadingPanel();
            CommonStatusList.DvGridControl.DataSource = CommonStatus_dto.ToArray();
            CommonStatusList.DvGridControl.ForceInitialize();
        }
        /// <summary>
        /// Passes a blank filter instead of a where clause to FindDTO.
        /// </summary>
        private IList<CommonStatusDTO> GetCommonStatus()
        {
            return m_CommonStatusDA.FindDTO(" ");
        }

        /// <summary>
        /// Runs the same validation, duplicate prompt and save as simpleButton_Taeed, but closes
        /// the form instead of clearing it; if the name is empty or the duplicate prompt is
        /// declined, the form stays open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {

            if (Convert.ToString(textEdit_CommonStatusName.EditValue).Trim() != "")
            {
                _Error = false;
                dxErrorProvider1.SetError(textEdit_CommonStatusName, "");
            }
            else
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_CommonStatusName, "لطفا نام وضعیت عمومی را وارد کنید");
            }

            bool Thereis = true;

            if (m_CommonStatusDA.FindDTO(" where CommonStatusName='" + textEdit_CommonStatusName.Text.Replace("'", "''") + "'").Count > 0 && NewMode)
            {
                if (XtraMessageBox.Show("نام وضعیت عمومی تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Thereis = true;
                }
                else
                {
                    Thereis = false;
                }
            }

            if (!_Error)
            {
                if (Thereis)
                {
                    int CommonStatus_id = CommonStatus_Data.CommonStatusId;
                    CommonStatus_Data.CommonStatusName = SafeFarsiStr(Convert.ToString(textEdit_CommonStatusName.EditValue).Trim());

                    if (NewMode)
                    {
                        m_CommonStatusDA.Insert(CommonStatus_Data);
                    }
                    else
                    {
                        int statuseqal = 0;
                        m_CommonStatusDA.Update(CommonStatus_Data, out statuseqal);

                        if (statuseqal != 0)
                        {
                            XtraMessageBox.Show(this, "وضعیت عمومی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح وضعیت عمومی ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        NewMode = true;
                    }
                    // Closing raises FormClosed, which saves the toolbar layout.
                    this.Close();
                }

            }
        }

    }
}
