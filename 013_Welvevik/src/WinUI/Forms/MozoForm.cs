/*
 * Adds or edits one carton record: its code, name, creation date, time and weekday, the creator
 * picked from active personnel, and a description. The parameterless constructor starts in new
 * mode with a proposed code, the current date and time and the first creator. The constructor that
 * takes a MozoDATA fills the form from that record for editing. Both confirm buttons check the
 * required fields and code uniqueness, copy the controls into Mozo_Data, and then Insert or
 * Update. After that, simpleButton_Taeed refreshes the shared List.MozoList grid and resets the
 * form for another new entry, while simpleButton_Enseraf closes the form. The navigation buttons
 * move focus in that same grid and reload the focused record, and the bar layout is saved and
 * restored per user as an XML file.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class MozoForm : MyNavigatedBasedForm
    {
        #region Definition

        /// <summary>
        /// The record that is being saved. Both save handlers write every field into it, and after
        /// simpleButton_Taeed it is replaced by a fresh MozoDATA so the next save starts empty.
        /// </summary>
        public MozoDATA Mozo_Data;
        MODEL.DA.MozoDA m_MozoDA;
        /// <summary>
        /// Set to true when a required field blocks saving, and reset to false at the start of each
        /// save and when a duplicate code is found.
        /// </summary>
        bool _Error = false;
        /// <summary>
        /// Chooses between Insert and Update, picks which duplicate-code query runs, and decides on
        /// load whether bar1 is shown.
        /// </summary>
        bool NewMode = true;
        MODEL.DA.CommonDA m_CommonDA;
        MODEL.DA.CustomerDA m_CustomerDA;

        #endregion Definition

        #region Constractor

        /// <summary>
        /// New-entry constructor: prepares an empty record with a proposed code, the current date
        /// and time, and the first active personnel entry as creator.
        /// </summary>
        public MozoForm()
        {
            // The field initializer further down already computes this same per-user layout path.
            // The edit constructor relies only on that initializer.
            myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInMozoForm"+HomePageForm.CurrentUser_Data.UserId+".xml";
            InitializeComponent();
            m_MozoDA = new MODEL.DA.MozoDA();
            m_CustomerDA = new MODEL.DA.CustomerDA();
            m_CommonDA = new MODEL.DA.CommonDA();
            this.Text = "معرفی کارتن";
            Mozo_Data = new MozoDATA();
            NewMode = true;
            // Proposes the code returned by MAX_MozoCode. If its string form is empty, the code
            // falls back to 1.
            textEdit_MozoCode.EditValue = m_MozoDA.MAX_MozoCode().ToString();
            if (System.Convert.ToString(textEdit_MozoCode.EditValue) == "")
            {
                textEdit_MozoCode.EditValue = 1;
            }

            dateEdit_CreateDate.EditValue = DateTime.Now;
            labelControl_DayName.Text = m_CommonDA.RetDayOfWeak(DateTime.Now);
            string mytime = m_CommonDA.CurrentTimeLong();
            // The time editor is given the string returned by CurrentTimeLong rather than a
            // DateTime.
            timeEdit_CreateTime.EditValue = mytime;

            // Loads only rows with Personel = 1 and IsActive = 1. FillForm uses the same filter,
            // so both modes offer the same creators.
            List<CustomerSimpleDTO> allcustomer = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
            lookUpEdit_Creator.Properties.DataSource = allcustomer;
            lookUpEdit_Creator.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Creator.Properties.ValueMember = "CustomerId";

            // A creator is preselected only when the list has rows. Otherwise EditValue stays null
            // and saving stops at the creator check.
            if (allcustomer.Count > 0)
            {
                lookUpEdit_Creator.EditValue = allcustomer[0].CustomerId;

            }

            // Puts the cursor in the name box so typing can start immediately.
            textEdit_MozoName.Select();

        }
        string myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInMozoForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Edit constructor. It does not propose a new code; everything shown comes from the given
        /// record through FillForm.
        /// </summary>
        public MozoForm(MozoDATA MozoData)
        {
            InitializeComponent();
            m_MozoDA = new MODEL.DA.MozoDA();
            m_CustomerDA = new MODEL.DA.CustomerDA();
            m_CommonDA = new MODEL.DA.CommonDA();
            this.Text = "اصلاح کارتن";
            NewMode = false;
            Mozo_Data = MozoData;
            FillForm(Mozo_Data);
        }
        #endregion Constractor

        #region Methods

        #region General & Events

        /// <summary>
        /// Copies a record into the controls. It is used by the edit constructor and by all four
        /// navigation handlers.
        /// </summary>
        private void FillForm(MozoDATA myMozo)
        {
            textEdit_MozoCode.EditValue = myMozo.MozoCode;
            textEdit_MozoName.EditValue = myMozo.MozoName;

            // Year 1 is the year of an unset DateTime. In that case today's date is used,
            // converted to Shamsi and back, and it is written into the passed record itself.
            if (myMozo.CreateDate.Year == 1)
            {
                string miladi2 = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                myMozo.CreateDate = m_CommonDA.ShamsiToMiladi(miladi2);
            }
            dateEdit_CreateDate.EditValue = myMozo.CreateDate;
            labelControl_DayName.Text = m_CommonDA.RetDayOfWeak(myMozo.CreateDate);

            timeEdit_CreateTime.EditValue = myMozo.CreateTime;

            // The creator list is reloaded before EditValue is set so that CreatorId can be
            // matched against ValueMember and shown by name.
            List<CustomerSimpleDTO> allcustomer = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
            lookUpEdit_Creator.Properties.DataSource = allcustomer;
            lookUpEdit_Creator.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Creator.Properties.ValueMember = "CustomerId";

            lookUpEdit_Creator.EditValue = myMozo.CreatorId;

            memoEdit_Description.EditValue = myMozo.Description;
        }

        /// <summary>
        /// Resets the form for the next new entry after a save. The creator list and its current
        /// selection are left as they are.
        /// </summary>
        private void ClearMyForm()
        {
            // Here the MAX_MozoCode result is assigned without ToString. The empty check still
            // works because it goes through Convert.ToString.
            textEdit_MozoCode.EditValue = m_MozoDA.MAX_MozoCode();
            if (System.Convert.ToString(textEdit_MozoCode.EditValue) == "")
            {
                textEdit_MozoCode.EditValue = 1;
            }
            textEdit_MozoName.EditValue = "";
            memoEdit_Description.EditValue = "";
            dateEdit_CreateDate.EditValue = DateTime.Now;
            labelControl_DayName.Text = m_CommonDA.RetDayOfWeak(DateTime.Now);
            string mytime = m_CommonDA.CurrentTimeLong();
            timeEdit_CreateTime.EditValue = mytime;

            textEdit_MozoName.Select();
        }

        /// <summary>
        /// Shows the form title in the bar and restores the saved bar layout if the file exists.
        /// bar1 is visible only in edit mode.
        /// </summary>
        private void MozoForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;
            if (System.IO.File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            bar1.Visible = !NewMode;
           
            // TopMost is enabled only when "TopMost" occurs in _Kit at an index greater than 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Persists the bar layout on close. Any error is shown in a message box and the close goes
        /// ahead.
        /// </summary>
        private void MozoForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion  General & Events

        #region Navigate into grid

        /// <summary>
        /// Focuses the last row of the list grid and loads that record fresh through GetById.
        /// NewMode becomes false, so the next save updates the record.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (List.MozoList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                List.MozoList.DvDataGridView.MoveLast();
                int FocusedRow = List.MozoList.DvDataGridView.FocusedRowHandle;
                // Rejects the two special handle values and any handle IsDataRow refuses, so only
                // real data rows are loaded.
                if (FocusedRow != int.MinValue && FocusedRow != -2147483646 && List.MozoList.DvDataGridView.IsDataRow(FocusedRow))
                {
                    // The id is read from the MozoId column's display text and converted to an
                    // int, so that column must exist in the grid and show a number.
                    int myId = System.Convert.ToInt32(List.MozoList.DvDataGridView.GetRowCellDisplayText(List.MozoList.DvDataGridView.FocusedRowHandle, List.MozoList.DvDataGridView.Columns["MozoId"]));

                    Mozo_Data = m_MozoDA.GetById(myId);
                    FillForm(Mozo_Data);
                }
            }
        }

        /// <summary>
        /// Same flow as barButtonItem_Last_ItemClick, but it steps to the previous row. On the
        /// first row MovePrev leaves focus where it is and the same record is reloaded.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (List.MozoList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                List.MozoList.DvDataGridView.MovePrev();
                int FocusedRow = List.MozoList.DvDataGridView.FocusedRowHandle;
                if (FocusedRow != int.MinValue && FocusedRow != -2147483646 && List.MozoList.DvDataGridView.IsDataRow(FocusedRow))
                {
                    int myId = System.Convert.ToInt32(List.MozoList.DvDataGridView.GetRowCellDisplayText(List.MozoList.DvDataGridView.FocusedRowHandle, List.MozoList.DvDataGridView.Columns["MozoId"]));

                    Mozo_Data = m_MozoDA.GetById(myId);
                    FillForm(Mozo_Data);
                }
            }
        }

        /// <summary>
        /// Same flow, but it jumps to the first row of the list grid.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (List.MozoList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                List.MozoList.DvDataGridView.MoveFirst();
                int FocusedRow = List.MozoList.DvDataGridView.FocusedRowHandle;
                if (FocusedRow != int.MinValue && FocusedRow != -2147483646 && List.MozoList.DvDataGridView.IsDataRow(FocusedRow))
                {
                    int myId = System.Convert.ToInt32(List.MozoList.DvDataGridView.GetRowCellDisplayText(List.MozoList.DvDataGridView.FocusedRowHandle, List.MozoList.DvDataGridView.Columns["MozoId"]));
                    Mozo_Data = m_MozoDA.GetById(myId);
                    FillForm(Mozo_Data);
                }
            }
        }

        /// <summary>
        /// Same flow, but it steps to the next row.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (List.MozoList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                List.MozoList.DvDataGridView.MoveNext();
                int FocusedRow = List.MozoList.DvDataGridView.FocusedRowHandle;
                if (FocusedRow != int.MinValue && FocusedRow != -2147483646 && List.MozoList.DvDataGridView.IsDataRow(FocusedRow))
                {
                    int myId = System.Convert.ToInt32(List.MozoList.DvDataGridView.GetRowCellDisplayText(List.MozoList.DvDataGridView.FocusedRowHandle, List.MozoList.DvDataGridView.Columns["MozoId"]));
                    Mozo_Data = m_MozoDA.GetById(myId);
                    FillForm(Mozo_Data);
                }
            }
        }

        #endregion  Navigate into grid

        #region Tiaed & Enseraf & Emanras

        /// <summary>
        /// Saves the record and keeps the form open for another entry. Checks run in the order
        /// name, code, creator, and only the first failure is flagged before returning.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (System.Convert.ToString(textEdit_MozoName.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_MozoName, "لطفا نام کارتن را وارد کنید");
                return;
            }
            if (System.Convert.ToString(textEdit_MozoCode.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_MozoCode, "لطفا شماره کارتن را وارد کنید");
                return;
            }
            if (lookUpEdit_Creator.EditValue==null)
            {
                _Error = true;
                dxErrorProvider1.SetError(lookUpEdit_Creator, "لطفا دستور دهنده را مشخص نمایید");
                return;
            }
            if (NewMode)
            {
                // In new mode, any existing row with the same code blocks the save. Single quotes
                // are doubled so the code stays inside the SQL literal, for example A'1 becomes
                // 'A''1'.
                if (m_MozoDA.FindDTO(" where MozoCode='" + textEdit_MozoCode.Text.Trim().Replace("'", "''") + "'").Count > 0)
                {
                    XtraMessageBox.Show("شماره کارتن تکراری است . ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Error = false;
                    return;
                }
            }
            else
            {
                // In edit mode, the record's own MozoId is excluded, so keeping an unchanged code
                // is not treated as a duplicate.
                if (m_MozoDA.FindDTO(" where MozoId <> " + Mozo_Data.MozoId + " AND MozoCode='" + textEdit_MozoCode.Text.Trim().Replace("'", "''") + "'").Count > 0)
                {
                    XtraMessageBox.Show("شماره کارتن تکراری است . ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Error = false;
                    return;
                }
            }

            Mozo_Data.MozoCode = textEdit_MozoCode.Text.Trim();
            Mozo_Data.MozoName = textEdit_MozoName.Text.Trim();
            // The date is converted from the editor's displayed text, so it depends on the format
            // the date editor shows.
            Mozo_Data.CreateDate = m_CommonDA.ShamsiToMiladi(dateEdit_CreateDate.Text);
            // Builds the creation time as HH:mm and drops the seconds. For example, 9:05 becomes
            // "09" + ":" + "05" = "09:05".
            DateTime SabtTime = System.Convert.ToDateTime(timeEdit_CreateTime.EditValue);
            string mServerSaatitem1 = SabtTime.Hour.ToString();
            if (mServerSaatitem1.Length == 1)
            {
                mServerSaatitem1 = "0" + mServerSaatitem1;
            }
            string mServerDaqayeqitem1 = SabtTime.Minute.ToString();
            if (mServerDaqayeqitem1.Length == 1)
            {
                mServerDaqayeqitem1 = "0" + mServerDaqayeqitem1;
            }

            Mozo_Data.CreateTime = mServerSaatitem1 + ":" + mServerDaqayeqitem1;
            // The weekday is taken from the label, which dateEdit_CreateDate_EditValueChanged
            // keeps in step with the chosen date.
            Mozo_Data.CreateDay = labelControl_DayName.Text.Trim();
            Mozo_Data.CreatorId = System.Convert.ToInt32(lookUpEdit_Creator.EditValue);
 
            Mozo_Data.Description = System.Convert.ToString(memoEdit_Description.EditValue).Trim();
            Mozo_Data.UserId = HomePageForm.CurrentUser_Data.UserId;
            if (NewMode)
            {
                // The save date is today converted to Shamsi and back, and its weekday is computed
                // from the converted value.
                string miladi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                Mozo_Data.SabtDate = m_CommonDA.ShamsiToMiladi(miladi);
                Mozo_Data.SabtTime = m_CommonDA.CurrentTimeLong();
                Mozo_Data.SabtDay = m_CommonDA.RetDayOfWeak(Mozo_Data.SabtDate);
                m_MozoDA.Insert(Mozo_Data);
            }
            else
            {
                int ModifiedAnotherUser = 0;
                // A nonzero out value means another user changed the record. The message is shown,
                // but the flow still refreshes the grid and clears the form.
                m_MozoDA.Update(Mozo_Data, out ModifiedAnotherUser);
                if (ModifiedAnotherUser != 0)
                {
                    XtraMessageBox.Show(this, "کارتن مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کارتن ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                // After an update the form drops back to new mode, so the next confirm inserts a
                // new record.
                NewMode = true;
            }
            // RefreshGrid is async void and not awaited, so ClearMyForm runs before the grid is
            // repopulated.
            RefreshGrid();
            ClearMyForm();
            Mozo_Data = new MozoDATA();
            textEdit_MozoName.Select();
        }

        /// <summary>
        /// Fetches all cartons on a thread-pool thread. After the await, execution resumes on the
        /// UI thread, where the grid's DataSource is replaced with an array and initialized.
        /// </summary>
        private async void RefreshGrid()
        {
            var t = await Task.Run(() => GetMozo());
            List.MozoList.DvDataGridView.HideLoadingPanel();
            List.MozoList.DvGridControl.DataSource = t.ToArray();
            List.MozoList.DvGridControl.ForceInitialize();
        }

        private IList<MODEL.DTO.MozoDTO> GetMozo()
        {
            // A blank criterion adds no filter, so every carton row is returned.
            return m_MozoDA.FindDTO(" ");
        }

        /// <summary>
        /// Same validation, field copy and Insert or Update as simpleButton_Taeed, but it closes
        /// the form instead of refreshing the grid and clearing the controls.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (System.Convert.ToString(textEdit_MozoName.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_MozoName, "لطفا نام کارتن را وارد کنید");
                return;
            }

            if (System.Convert.ToString(textEdit_MozoCode.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_MozoCode, "لطفا شماره کارتن را وارد کنید");
                return;
            }
            if (lookUpEdit_Creator.EditValue == null)
            {
                _Error = true;
                dxErrorProvider1.SetError(lookUpEdit_Creator, "لطفا دستور دهنده را مشخص نمایید");
                return;
            }

            if (NewMode)
            {
                if (m_MozoDA.FindDTO(" where MozoCode='" + textEdit_MozoCode.Text.Trim().Replace("'", "''") + "'").Count > 0)
                {
                    XtraMessageBox.Show("شماره کارتن تکراری است . ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Error = false;
                    return;
                }
            }
            else
            {
                if (m_MozoDA.FindDTO(" where MozoId <> " + Mozo_Data.MozoId + " AND MozoCode='" + textEdit_MozoCode.Text.Trim().Replace("'", "''") + "'").Count > 0)
                {
                    XtraMessageBox.Show("شماره کارتن تکراری است . ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Error = false;
                    return;
                }

            }
            Mozo_Data.MozoCode = textEdit_MozoCode.Text.Trim();
            Mozo_Data.MozoName = textEdit_MozoName.Text.Trim();
            Mozo_Data.CreateDate = m_CommonDA.ShamsiToMiladi(dateEdit_CreateDate.Text);
            DateTime SabtTime = System.Convert.ToDateTime(timeEdit_CreateTime.EditValue);
            string mServerSaatitem1 = SabtTime.Hour.ToString();
            if (mServerSaatitem1.Length == 1)
            {
                mServerSaatitem1 = "0" + mServerSaatitem1;
            }
            string mServerDaqayeqitem1 = SabtTime.Minute.ToString();
            if (mServerDaqayeqitem1.Length == 1)
            {
                mServerDaqayeqitem1 = "0" + mServerDaqayeqitem1;
            }

            Mozo_Data.CreateTime = mServerSaatitem1 + ":" + mServerDaqayeqitem1;
            Mozo_Data.CreateDay = labelControl_DayName.Text.Trim();
            Mozo_Data.CreatorId = System.Convert.ToInt32(lookUpEdit_Creator.EditValue);

            Mozo_Data.Description = System.Convert.ToString(memoEdit_Description.EditValue).Trim();
            Mozo_Data.UserId = HomePageForm.CurrentUser_Data.UserId;

            if (NewMode)
            {
                string miladi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                Mozo_Data.SabtDate = m_CommonDA.ShamsiToMiladi(miladi);
                Mozo_Data.SabtTime = m_CommonDA.CurrentTimeLong();
                Mozo_Data.SabtDay = m_CommonDA.RetDayOfWeak(Mozo_Data.SabtDate);
                m_MozoDA.Insert(Mozo_Data);
            }
            else
            {
                int ModifiedAnotherUser = 0;
                m_MozoDA.Update(Mozo_Data, out ModifiedAnotherUser);
                if (ModifiedAnotherUser != 0)
                {
                    XtraMessageBox.Show(this, "کارتن مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کارتن ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                NewMode = true;
            }

            // Closing raises FormClosed, which saves the bar layout.
            this.Close();
        }

        #endregion Tiaed & Enseraf & Emanras
        #endregion Methods

        #region Lookup

        /// <summary>
        /// Before each popup, the columns are regenerated from the data source; the id column is
        /// hidden and the name column gets a caption. This requires items with CustomerId and
        /// CustomerName properties.
        /// </summary>
        private void lookUpEdit_Creator_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookup = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookup != null)
            {
                lookup.Properties.PopulateColumns();
                lookup.Properties.Columns["CustomerId"].Visible = false;
                lookup.Properties.Columns["CustomerName"].Caption = "نام دستوردهنده";

            }
        }

        private void lookUpEdit_Creator_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion LookUp

        #region TableButton

        /// <summary>
        /// Opens the picker only while the lookup is enabled.
        /// </summary>
        private void simpleButton_Creator_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Creator.Enabled)
            {
                // The criterion qualifies the columns with dbo.Customer but selects the same
                // personnel and active rows as the constructor filter.
                CreatorButtonClick("FullName", "لیست کارمندان", " Where (dbo.Customer.Personel=1) AND (dbo.Customer.IsActive=1) ");
            }
        }

        /// <summary>
        /// Shows VasetehListForm modally with the given criterion and reloads the creator list with
        /// that same criterion whatever the dialog result. On OK, the customer returned by the
        /// dialog is selected if its id is positive; otherwise the first row is selected. The
        /// dialog is disposed afterwards.
        /// </summary>
        private void CreatorButtonClick(string fullname, string myCaptionForm, string myCriteria)
        {

            VasetehListForm FormList1 = new VasetehListForm(true, fullname, myCaptionForm, myCriteria);
            if (FormList1.ShowDialog() == DialogResult.OK)
            {
                List<CustomerSimpleDTO> allcustomer = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_Creator.Properties.DataSource = allcustomer;
                lookUpEdit_Creator.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Creator.Properties.ValueMember = "CustomerId";

                if (allcustomer.Count > 0)
                {
                    if (FormList1.myCustomerData.CustomerId > 0)
                    {
                        lookUpEdit_Creator.EditValue = FormList1.myCustomerData.CustomerId;
                    }
                    else
                    {
                        lookUpEdit_Creator.EditValue = allcustomer[0].CustomerId;
                    }
                }
            }
            else
            {
                List<CustomerSimpleDTO> allcustomer = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_Creator.Properties.DataSource = allcustomer;
                lookUpEdit_Creator.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Creator.Properties.ValueMember = "CustomerId";

                if (allcustomer.Count > 0)
                {
                    lookUpEdit_Creator.EditValue = allcustomer[0].CustomerId;

                }
            }
            FormList1.Dispose();
        }

        #endregion TableButton

        /// <summary>
        /// Recomputes the weekday label from the date text whenever the date changes. A conversion
        /// error is shown in a message box, and the label keeps its previous text.
        /// </summary>
        private void dateEdit_CreateDate_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                labelControl_DayName.Text = m_CommonDA.RetDayOfWeak(m_CommonDA.ShamsiToMiladi(dateEdit_CreateDate.Text));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
