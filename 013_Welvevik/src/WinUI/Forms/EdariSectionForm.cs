/*
 * Edits the name and description of one EdariSection record, either creating a new one or changing
 * one passed in. NewMode picks both the duplicate-name query and whether saving calls Insert or
 * Update, and the navigation buttons set it to false. EdariSection_Data always holds the record
 * being edited. Both save buttons validate the same way. simpleButton_Taeed_Click then reloads the
 * shared grid in EdariSectionList, clears the form and resets to a fresh record in NewMode.
 * simpleButton_Enseraf_Click closes the form instead.
 */
using System;
using System.IO;
using System.Linq;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
    public partial class EdariSectionForm : MyNavigatedBasedForm
    {
        EdariSectionDA m_EdariSectionDA;
        /// <summary>
        /// The record being edited. In edit mode it is the caller's own object, so a save writes
        /// the changed fields onto that object.
        /// </summary>
        public EdariSectionDATA EdariSection_Data;
        bool _Error;
        /// <summary>
        /// When true, saving inserts and the duplicate check covers every row. When false, saving
        /// updates and the duplicate check skips this record's own id.
        /// </summary>
        bool NewMode;
        CommonDA m_CommonDA;
        /// <summary>
        /// Built in a field initializer, before the constructor runs, so
        /// HomePageForm.CurrentUser_Data must already be set when the form is created. For example,
        /// UserId 7 gives a file ending in barManagerInEdariSectionForm7.xml, so each user keeps a
        /// separate toolbar layout.
        /// </summary>
        string myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInEdariSectionForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        
        #region ------------------ Constructor ------------------

        /// <summary>
        /// Creates the form for a new record: an empty EdariSectionDATA, NewMode on, and focus in
        /// the name box.
        /// </summary>
        public EdariSectionForm()
        {
            InitializeComponent();
            m_EdariSectionDA = new EdariSectionDA();
            m_CommonDA = new CommonDA();

            NewMode = true;
            EdariSection_Data = new EdariSectionDATA();
            this.Text = "معرفی بخش اداری جدید";
            textEdit_EdariSectionName.Select();
        }

        /// <summary>
        /// Opens an existing record for editing. The fields are filled here, before Load runs, so
        /// Load can hide bar1 based on NewMode.
        /// </summary>
        public EdariSectionForm(EdariSectionDATA myEdariSectiondata)
        {
            InitializeComponent();
            m_EdariSectionDA = new EdariSectionDA();
            m_CommonDA = new CommonDA();

            NewMode = false;

            EdariSection_Data = myEdariSectiondata;
            this.Text = "اصلاح مشخصات بخش اداری";

            FillForm(EdariSection_Data);
            textEdit_EdariSectionName.Select();
        }

        #endregion

        #region------------------ FillForm ------------------

        /// <summary>
        /// Copies the record's name and description into the two editors. The record's other fields
        /// stay only in EdariSection_Data.
        /// </summary>
        private void FillForm(EdariSectionDATA myEdariSectiondata)
        {
            textEdit_EdariSectionName.EditValue = myEdariSectiondata.EdariSectionName;
            textEdit_Description.EditValue = myEdariSectiondata.Description;
        }

        /// <summary>
        /// Blanks both editors. The caller must also replace EdariSection_Data, or the next save
        /// would reuse the old object.
        /// </summary>
        private void ClearMyForm()
        {
            textEdit_EdariSectionName.EditValue = "";
            textEdit_Description.EditValue = "";
        }
        #endregion

        #region------------------ MyOverrideMethods-Save_and_Restore_Layout_&_Navigation ------------------

        private void EdariSectionForm_Load(object sender, EventArgs e)
        {
            // The layout is restored only if this user has saved one before, since the file is
            // written on FormClosed.
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // The navigation bar is hidden while creating a new record and shown while editing.
            bar1.Visible = !NewMode;

            // IndexOf returns -1 when the text is absent, so TopMost is set only when "TopMost" is
            // found after the first character of _Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Saves the bar layout to this user's file. Any exception is shown in a message box
        /// instead of stopping the close.
        /// </summary>
        private void EdariSectionForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            try
            {
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        /// <summary>
        /// Moves the shared list grid to its last row and loads that record into this form. The
        /// other three navigation handlers differ only in the Move call.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EdariSectionList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                EdariSectionList.DvDataGridView.MoveLast();
                int rowhandle;
                rowhandle = EdariSectionList.DvDataGridView.FocusedRowHandle;
                // Skips the cases where no row is focused (InvalidRowHandle) or the auto-filter
                // row is focused, since neither holds a record.
                if (rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    // Group rows also have handles, so IsDataRow makes sure a real record row is
                    // focused.
                    if (EdariSectionList.DvDataGridView.IsDataRow(rowhandle) == true)
                    {
                        // The id is parsed from the EdariSectionId column's display text, so that
                        // column must exist and show a plain integer.
                        int strgetid = Convert.ToInt32(EdariSectionList.DvDataGridView.GetRowCellDisplayText(EdariSectionList.DvDataGridView.FocusedRowHandle, EdariSectionList.DvDataGridView.Columns["EdariSectionId"]));
                        // The record is fetched again by id, so the form shows stored values
                        // rather than the grid's copy.
                        EdariSection_Data = m_EdariSectionDA.GetById(strgetid);
                        FillForm(EdariSection_Data);
                    }
                }
            }
        }

        /// <summary>
        /// Moves the grid focus one row back and loads that record.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EdariSectionList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                EdariSectionList.DvDataGridView.MovePrev();
                int rowhandle;
                rowhandle = EdariSectionList.DvDataGridView.FocusedRowHandle;
                if (rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (EdariSectionList.DvDataGridView.IsDataRow(rowhandle) == true)
                    {
                        int strgetid = Convert.ToInt32(EdariSectionList.DvDataGridView.GetRowCellDisplayText(EdariSectionList.DvDataGridView.FocusedRowHandle, EdariSectionList.DvDataGridView.Columns["EdariSectionId"]));
                        EdariSection_Data = m_EdariSectionDA.GetById(strgetid);
                        FillForm(EdariSection_Data);
                    }
                }
            }
        }

        /// <summary>
        /// Moves the grid focus to the first row and loads that record.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EdariSectionList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                EdariSectionList.DvDataGridView.MoveFirst();
                int rowhandle;
                rowhandle = EdariSectionList.DvDataGridView.FocusedRowHandle;
                if (rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (EdariSectionList.DvDataGridView.IsDataRow(rowhandle) == true)
                    {
                        int strgetid = Convert.ToInt32(EdariSectionList.DvDataGridView.GetRowCellDisplayText(EdariSectionList.DvDataGridView.FocusedRowHandle, EdariSectionList.DvDataGridView.Columns["EdariSectionId"]));
                        EdariSection_Data = m_EdariSectionDA.GetById(strgetid);
                        FillForm(EdariSection_Data);
                    }
                }
            }
        }

        /// <summary>
        /// Moves the grid focus one row forward and loads that record.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EdariSectionList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                EdariSectionList.DvDataGridView.MoveNext();
                int rowhandle;
                rowhandle = EdariSectionList.DvDataGridView.FocusedRowHandle;
                if (rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (EdariSectionList.DvDataGridView.IsDataRow(rowhandle) == true)
                    {
                        int strgetid = Convert.ToInt32(EdariSectionList.DvDataGridView.GetRowCellDisplayText(EdariSectionList.DvDataGridView.FocusedRowHandle, EdariSectionList.DvDataGridView.Columns["EdariSectionId"]));
                        EdariSection_Data = m_EdariSectionDA.GetById(strgetid);
                        FillForm(EdariSection_Data);
                    }
                }
            }
        }
        #endregion

        #region------------------ Save ------------------
        /// <summary>
        /// Validates, saves, then stays open in NewMode with a blank form for the next entry.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            //________________Error_________________
            _Error = false;
            // Null and whitespace both turn into an empty string here. Only this check sets an
            // error on the name box.
            if (Convert.ToString(textEdit_EdariSectionName.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_EdariSectionName, @"لطفا نام بخش را وارد کنید");
                return;
            }
            if (NewMode)
            {
                // Single quotes are doubled so the name stays inside the SQL literal; for example,
                // a'b becomes a''b. A match on any row stops the save.
                if (m_EdariSectionDA.FindDTO(" where EdariSectionName='" + Convert.ToString(textEdit_EdariSectionName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    XtraMessageBox.Show("نام بخش تکراری است . ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    _Error = false;
                    return;
                }
            }
            else
            {
                // In edit mode the record's own id is left out of the search, so saving without
                // renaming is not reported as a duplicate.
                if (m_EdariSectionDA.FindDTO(" where EdariSectionId <> " + EdariSection_Data.EdariSectionId + " AND EdariSectionName='" + Convert.ToString(textEdit_EdariSectionName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    XtraMessageBox.Show("نام بخش تکراری است . ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    _Error = false;
                    return;
                }

            }
            //________________Save_________________
            EdariSection_Data.EdariSectionName = Convert.ToString(textEdit_EdariSectionName.EditValue).Trim();
            EdariSection_Data.Description = Convert.ToString(textEdit_Description.EditValue).Trim();
            EdariSection_Data.UserId = HomePageForm.CurrentUser_Data.UserId;

            if (NewMode)
            {
                //Save Mode-----------
                string CureentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                // SabtDate is made by converting the current moment to a Shamsi date string and
                // back to a Gregorian date. SabtDay is then derived from that date.
                EdariSection_Data.SabtDate = m_CommonDA.ShamsiToMiladi(CureentDate);
                EdariSection_Data.SabtTime = m_CommonDA.CurrentTimeLong();
                EdariSection_Data.SabtDay = m_CommonDA.RetDayOfWeak(EdariSection_Data.SabtDate);
                m_EdariSectionDA.Insert(EdariSection_Data);
            }
            else
            {
                //Edit Mode------------
                int myRes = 0;
                m_EdariSectionDA.Update(EdariSection_Data, out myRes);
                // A non-zero result shows a warning that another user changed the record. The code
                // still goes on to reset the form.
                if (myRes != 0)
                {
                    XtraMessageBox.Show(this, "بخش مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح بخش ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }

                // After an update the form switches to creating records, matching the cleared
                // fields below.
                NewMode = true;
            }
            // RefreshGrid is not awaited, so the form is cleared before the grid gets its new
            // data.
            RefreshGrid();
            ClearMyForm();
            // A new object is needed so the next insert does not reuse the record that was just
            // saved.
            EdariSection_Data = new EdariSectionDATA();
            textEdit_EdariSectionName.Select();
        }
        /// <summary>
        /// Loads every row on a worker thread. The code after the await uses the grid, so it
        /// depends on resuming on the UI thread, which WinForms provides.
        /// </summary>
        private async void RefreshGrid()
        {
            var data = await Task.Run(() => GetEdariSection());
            EdariSectionList.DvDataGridView.HideLoadingPanel();
            // The list is copied into an array before it becomes the grid's data source.
            EdariSectionList.DvGridControl.DataSource = data.ToArray();
            EdariSectionList.DvGridControl.ForceInitialize();
        }
        /// <summary>
        /// Passes a blank filter string to FindDTO instead of a where clause like the ones in the
        /// duplicate checks.
        /// </summary>
        private System.Collections.Generic.IList<MODEL.DTO.EdariSectionDTO> GetEdariSection()
        {
            return m_EdariSectionDA.FindDTO(" ");
        }

        /// <summary>
        /// Runs the same validation and save steps as simpleButton_Taeed_Click, including Insert or
        /// Update. It then closes the form instead of refreshing the grid and clearing the fields.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (Convert.ToString(textEdit_EdariSectionName.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_EdariSectionName, @"لطفا نام بخش را وارد کنید");
                return;
            }
            if (NewMode)
            {
                if (m_EdariSectionDA.FindDTO(" where EdariSectionName='" + Convert.ToString(textEdit_EdariSectionName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    XtraMessageBox.Show("نام بخش تکراری است . ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    _Error = false;
                    return;
                }
            }
            else
            {
                if (m_EdariSectionDA.FindDTO(" where EdariSectionId <> " + EdariSection_Data.EdariSectionId + " AND EdariSectionName='" + Convert.ToString(textEdit_EdariSectionName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    XtraMessageBox.Show("نام بخش تکراری است . ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    _Error = false;
                    return;
                }

            }
            //________________Save_________________
            EdariSection_Data.EdariSectionName = Convert.ToString(textEdit_EdariSectionName.EditValue).Trim();
            EdariSection_Data.Description = Convert.ToString(textEdit_Description.EditValue).Trim();
            EdariSection_Data.UserId = HomePageForm.CurrentUser_Data.UserId;

            if (NewMode)
            {
                //Save Mode-----------
                string CureentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                EdariSection_Data.SabtDate = m_CommonDA.ShamsiToMiladi(CureentDate);
                EdariSection_Data.SabtTime = m_CommonDA.CurrentTimeLong();
                EdariSection_Data.SabtDay = m_CommonDA.RetDayOfWeak(EdariSection_Data.SabtDate);
                m_EdariSectionDA.Insert(EdariSection_Data);
            }
            else
            {
                //Edit Mode------------
                int myRes = 0;
                m_EdariSectionDA.Update(EdariSection_Data, out myRes);
                if (myRes != 0)
                {
                    XtraMessageBox.Show(this, "بخش مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح بخش ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }

                NewMode = true;
            }
            // Close triggers FormClosed, which saves the bar layout.
            Close();
        }
        #endregion
    }
}
