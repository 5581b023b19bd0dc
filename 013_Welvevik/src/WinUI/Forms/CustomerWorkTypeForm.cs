/*
 * Creates or edits one customer work type record, a name plus a code, and can step through the
 * records shown in the grid of List.CustomerWorkTypeList. The parameterless constructor starts in
 * new mode with the next code from CustomerWorkTypeDA, and the other constructor starts in edit
 * mode on a record it is given. NewMode and CustomerWorkType_Data are the shared state: the
 * navigation handlers load a grid row into them, and both button handlers check the fields, look
 * for duplicates through FindDTO filter strings, then call Insert or Update. The bar layout is
 * restored on load and saved on close to an XML file.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class CustomerWorkTypeForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Data-access object used for the next-code lookup, duplicate checks, single-record loads,
        /// inserts and updates.
        /// </summary>
        private CustomerWorkTypeDA m_CustomerWorkTypeDA;
        /// <summary>
        /// Record being edited; in new mode it is a fresh object, in edit mode the instance passed
        /// in or loaded by navigation, and saving writes the field values into it.
        /// </summary>
        public CustomerWorkTypeDATA CustomerWorkType_Data;
        /// <summary>
        /// Built at field initialization, before the constructor body runs, so
        /// HomePageForm.CurrentUser_Data must already be set; the user id in the file name gives
        /// each user a separate layout file.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInCustomerWorkTypeForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private bool _Error;
        /// <summary>
        /// True while the form is adding a record and false while editing one; it chooses between
        /// the insert and update paths and the filters used for the duplicate checks.
        /// </summary>
        private bool NewMode;
        private CommonDA m_CommonDA;
        public CustomerWorkTypeForm()
        {
            InitializeComponent();
            m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
            NewMode = true;
            CustomerWorkType_Data = new CustomerWorkTypeDATA();
            Text = "معرفی نوع فعالیت";
            // Pre-fills the next code; Convert.ToString turns both null and an empty string into
            // "", so either case falls back to code 1.
            textEdit_CustomerWorkTypeCode.EditValue = m_CustomerWorkTypeDA.RetCustomerWorkTypeCode();
            if (Convert.ToString(textEdit_CustomerWorkTypeCode.EditValue) == "")
                textEdit_CustomerWorkTypeCode.EditValue = 1;
            // Puts the cursor in the name box, since the code is already filled in.
            textEdit_CustomerWorkTypeName.Select();
        }

        /// <summary>
        /// Edit mode keeps a reference to the caller's object, so a save changes that same instance
        /// before it is passed to Update.
        /// </summary>
        public CustomerWorkTypeForm(CustomerWorkTypeDATA myCustomerWorkTypedata)
        {
            InitializeComponent();
            m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
            NewMode = false;
            CustomerWorkType_Data = myCustomerWorkTypedata;
            Text = "اصلاح مشخصات نوع فعالیت";
            FillForm(CustomerWorkType_Data);
            textEdit_CustomerWorkTypeName.Select();
        }

        /// <summary>
        /// Copies name and code into the editors; used by the edit constructor and by every
        /// navigation handler after a row is loaded.
        /// </summary>
        private void FillForm(CustomerWorkTypeDATA myCustomerWorkTypedata)
        {
            textEdit_CustomerWorkTypeName.EditValue = myCustomerWorkTypedata.CustomerWorkTypeName;
            textEdit_CustomerWorkTypeCode.EditValue = myCustomerWorkTypedata.CustomerWorkTypeCode;
        }

        /// <summary>
        /// Resets the form for the next new entry with an empty name and a freshly fetched code,
        /// using the same fallback to 1 as the parameterless constructor.
        /// </summary>
        private void ClearMyForm()
        {
            textEdit_CustomerWorkTypeName.EditValue = "";
            textEdit_CustomerWorkTypeCode.EditValue = m_CustomerWorkTypeDA.RetCustomerWorkTypeCode();
            if (Convert.ToString(textEdit_CustomerWorkTypeCode.EditValue) == "")
                textEdit_CustomerWorkTypeCode.EditValue = 1;
        }

        private void CustomerWorkTypeForm_Load(object sender, EventArgs e)
        {
            // Mirrors the window title, which the constructors set, into the bar's title item.
            barStaticItem_TitleText.Caption = this.Text;
            if (System.IO.File.Exists(myBarLayout))
                barManager1.RestoreLayoutFromXml(myBarLayout);
            // bar1 is shown only when the form opens on an existing record.
            bar1.Visible = !NewMode;
            // The check is greater than 0, so "TopMost" found at position 0 of the string does not
            // set TopMost; only a match further in does.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// Saves the bar layout for the next opening; a failure is reported in a message box
        /// instead of being thrown out of the close event.
        /// </summary>
        private void CustomerWorkTypeForm_FormClosed(object sender, FormClosedEventArgs e)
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
        /// Each navigation handler leaves new mode even when no data row ends up focused, then
        /// reloads the focused record from storage with GetById rather than trusting the grid's
        /// copy.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (List.CustomerWorkTypeList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                List.CustomerWorkTypeList.DvDataGridView.MoveLast();
                int selectedHandle = List.CustomerWorkTypeList.DvDataGridView.FocusedRowHandle;
                // Skips the invalid handle (int.MinValue), the auto-filter row and group rows, so
                // only real data rows are loaded.
                if (selectedHandle != int.MinValue && selectedHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && List.CustomerWorkTypeList.DvDataGridView.IsDataRow(selectedHandle))
                {
                    // The id is taken from the cell's display text and parsed with
                    // Convert.ToInt32, so the CustomerWorkTypeId column must display plain digits.
                    int id = Convert.ToInt32(List.CustomerWorkTypeList.DvDataGridView.GetRowCellDisplayText(List.CustomerWorkTypeList.DvDataGridView.FocusedRowHandle,
                     List.CustomerWorkTypeList.DvDataGridView.Columns["CustomerWorkTypeId"]));
                    CustomerWorkType_Data = m_CustomerWorkTypeDA.GetById(id);
                    FillForm(CustomerWorkType_Data);
                }
            }
        }

        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (List.CustomerWorkTypeList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // Same flow as moving to the last row, but moves one row up; on the first row the
                // focus stays where it is and that record is reloaded.
                List.CustomerWorkTypeList.DvDataGridView.MovePrev();
                int selectedHandle = List.CustomerWorkTypeList.DvDataGridView.FocusedRowHandle;
                if (selectedHandle != int.MinValue && selectedHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && List.CustomerWorkTypeList.DvDataGridView.IsDataRow(selectedHandle))
                {
                    int id = Convert.ToInt32(List.CustomerWorkTypeList.DvDataGridView.GetRowCellDisplayText(List.CustomerWorkTypeList.DvDataGridView.FocusedRowHandle,
                     List.CustomerWorkTypeList.DvDataGridView.Columns["CustomerWorkTypeId"]));
                    CustomerWorkType_Data = m_CustomerWorkTypeDA.GetById(id);
                    FillForm(CustomerWorkType_Data);
                }
            }
        }

        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (List.CustomerWorkTypeList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // Same flow as the other navigation handlers, starting from the first grid row.
                List.CustomerWorkTypeList.DvDataGridView.MoveFirst();
                int selectedHandle = List.CustomerWorkTypeList.DvDataGridView.FocusedRowHandle;
                if (selectedHandle != int.MinValue && selectedHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && List.CustomerWorkTypeList.DvDataGridView.IsDataRow(selectedHandle))
                {
                    int id = Convert.ToInt32(List.CustomerWorkTypeList.DvDataGridView.GetRowCellDisplayText(List.CustomerWorkTypeList.DvDataGridView.FocusedRowHandle,
                     List.CustomerWorkTypeList.DvDataGridView.Columns["CustomerWorkTypeId"]));
                    CustomerWorkType_Data = m_CustomerWorkTypeDA.GetById(id);
                    FillForm(CustomerWorkType_Data);
                }
            }
        }

        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (List.CustomerWorkTypeList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // Same flow, one row down; on the last row the focused record is loaded again.
                List.CustomerWorkTypeList.DvDataGridView.MoveNext();
                int selectedHandle = List.CustomerWorkTypeList.DvDataGridView.FocusedRowHandle;
                if (selectedHandle != int.MinValue && selectedHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && List.CustomerWorkTypeList.DvDataGridView.IsDataRow(selectedHandle))
                {
                    int id = Convert.ToInt32(List.CustomerWorkTypeList.DvDataGridView.GetRowCellDisplayText(List.CustomerWorkTypeList.DvDataGridView.FocusedRowHandle,
                     List.CustomerWorkTypeList.DvDataGridView.Columns["CustomerWorkTypeId"]));
                    CustomerWorkType_Data = m_CustomerWorkTypeDA.GetById(id);
                    FillForm(CustomerWorkType_Data);
                }
            }
        }

        /// <summary>
        /// Fetches the records on a thread-pool thread; after the await the code runs on the UI
        /// thread again, where it hides the loading panel and rebinds the grid to an array copy of
        /// the list.
        /// </summary>
        private async void RefreshGrid()
        {
            var myCustomerWorkType = await System.Threading.Tasks.Task.Run(() => GetCustomerWorkType());
            List.CustomerWorkTypeList.DvDataGridView.HideLoadingPanel();
            List.CustomerWorkTypeList.DvGridControl.DataSource = myCustomerWorkType.ToArray();
            List.CustomerWorkTypeList.DvGridControl.ForceInitialize();
        }

        private System.Collections.Generic.IList<MODEL.DTO.CustomerWorkTypeDTO> GetCustomerWorkType()
        {
            // The filter is a single space, which adds no condition and so fetches every record.
            return m_CustomerWorkTypeDA.FindDTO(" ");
        }

        /// <summary>
        /// Saves the record and keeps the form open for the next entry.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // An empty or all-space name marks the name box with an error and stops before any
            // database query.
            if (Convert.ToString(textEdit_CustomerWorkTypeName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CustomerWorkTypeName, "لطفا نام نوع فعالیت را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_CustomerWorkTypeCode.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CustomerWorkTypeCode, "لطفا کد نوع فعالیت را وارد کنید");
                return;
            }
            bool check = true;
            // A duplicate name only asks the user, and answering No stops the save; a duplicate
            // code always stops it with a warning.
            if (NewMode)
            {
                // Single quotes are doubled to keep the value inside the SQL string literal, e.g.
                // a name O'Neil becomes CustomerWorkTypeName='O''Neil'.
                if (m_CustomerWorkTypeDA.FindDTO(" where CustomerWorkTypeName='" + Convert.ToString(textEdit_CustomerWorkTypeName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    if (XtraMessageBox.Show("نام نوع فعالیت تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        check = true;
                    else
                        check = false;
                }
                if (check)
                {
                    if (m_CustomerWorkTypeDA.FindDTO(" where CustomerWorkTypeCode='" + Convert.ToString(textEdit_CustomerWorkTypeCode.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                    {
                        XtraMessageBox.Show("کد نوع فعالیت تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        check = false;
                        return;
                    }
                }
            }
            else
            {
                // In edit mode the current record's own id is excluded, so keeping its unchanged
                // name or code is not a duplicate; for id 7 and code 12 the second filter reads "
                // where CustomerWorkTypeId <> 7 AND CustomerWorkTypeCode='12'".
                if (m_CustomerWorkTypeDA.FindDTO(" where CustomerWorkTypeId <> " + CustomerWorkType_Data.CustomerWorkTypeId + " AND CustomerWorkTypeName='"
                    + Convert.ToString(textEdit_CustomerWorkTypeName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    if (XtraMessageBox.Show("نام نوع فعالیت تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        check = true;
                    else
                        check = false;
                }
                if (check)
                {
                    if (m_CustomerWorkTypeDA.FindDTO(" where CustomerWorkTypeId <> " + CustomerWorkType_Data.CustomerWorkTypeId + " AND CustomerWorkTypeCode='"
                        + Convert.ToString(textEdit_CustomerWorkTypeCode.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                    {
                        XtraMessageBox.Show("کد نوع فعالیت تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        check = false;
                        return;
                    }
                }
            }
            if (check == true)
            {
                // The trimmed values are stored, which matches the trimmed values the duplicate
                // checks searched for.
                CustomerWorkType_Data.CustomerWorkTypeName = Convert.ToString(textEdit_CustomerWorkTypeName.EditValue).Trim();
                CustomerWorkType_Data.CustomerWorkTypeCode = Convert.ToString(textEdit_CustomerWorkTypeCode.EditValue).Trim();
                if (NewMode)
                {
                    m_CustomerWorkTypeDA.Insert(CustomerWorkType_Data);
                }
                else
                {
                    int recordCount = 0;
                    // A nonzero recordCount brings up the message box; the flow then goes on to
                    // reset the form either way.
                    m_CustomerWorkTypeDA.Update(CustomerWorkType_Data, out recordCount);
                    if (recordCount != 0)
                    {
                        XtraMessageBox.Show(this, "فعالیت مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فعالیت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    // After an update the form goes back to new mode so the next save inserts.
                    NewMode = true;
                }
                // RefreshGrid is not awaited, so the form is cleared and the new empty record
                // created while the grid is still reloading.
                RefreshGrid();
                ClearMyForm();
                CustomerWorkType_Data = new MODEL.DATA.CustomerWorkTypeDATA();
                textEdit_CustomerWorkTypeName.Select();
            }
        }

        /// <summary>
        /// Runs the same checks and the same insert or update as the confirm handler, then closes
        /// the form instead of resetting it.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_CustomerWorkTypeName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CustomerWorkTypeName, "لطفا نام نوع فعالیت را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_CustomerWorkTypeCode.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CustomerWorkTypeCode, "لطفا کد نوع فعالیت را وارد کنید");
                return;
            }
            bool check = true;
            if (NewMode)
            {
                if (m_CustomerWorkTypeDA.FindDTO(" where CustomerWorkTypeName='" + Convert.ToString(textEdit_CustomerWorkTypeName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام نوع فعالیت تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        check = true;
                    else
                        check = false;
                }
                if (check)
                {
                    if (m_CustomerWorkTypeDA.FindDTO(" where CustomerWorkTypeCode='" + Convert.ToString(textEdit_CustomerWorkTypeCode.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                    {
                        XtraMessageBox.Show("کد نوع فعالیت تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        check = false;
                        return;
                    }
                }
            }
            else
            {
                if (m_CustomerWorkTypeDA.FindDTO(" where CustomerWorkTypeId <> " + CustomerWorkType_Data.CustomerWorkTypeId + " AND CustomerWorkTypeName='"
                    + Convert.ToString(textEdit_CustomerWorkTypeName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام نوع فعالیت تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        check = true;
                    else
                        check = false;
                }
                if (check)
                {
                    if (m_CustomerWorkTypeDA.FindDTO(" where CustomerWorkTypeId <> " + CustomerWorkType_Data.CustomerWorkTypeId + " AND CustomerWorkTypeCode='"
                        + Convert.ToString(textEdit_CustomerWorkTypeCode.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                    {
                        XtraMessageBox.Show("کد نوع فعالیت تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        check = false;
                        return;
                    }
                }
            }
            if (check == true)
            {
                CustomerWorkType_Data.CustomerWorkTypeName = Convert.ToString(textEdit_CustomerWorkTypeName.EditValue).Trim();
                CustomerWorkType_Data.CustomerWorkTypeCode = Convert.ToString(textEdit_CustomerWorkTypeCode.EditValue).Trim();
                if (NewMode)
                {
                    m_CustomerWorkTypeDA.Insert(CustomerWorkType_Data);
                }
                else
                {
                    int recordCount = 0;
                    m_CustomerWorkTypeDA.Update(CustomerWorkType_Data, out recordCount);
                    if (recordCount != 0)
                    {
                        XtraMessageBox.Show(this, "فعالیت مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فعالیت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    NewMode = true;
                }
                // The form closes only when the save path ran; any failed check returns earlier
                // and leaves it open.
                Close();
            }
        }
    }
}
