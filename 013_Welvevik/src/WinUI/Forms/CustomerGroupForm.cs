/*
 * Edits one customer group record, a name plus a code, either as a new entry or as an existing
 * one, and saves it through CustomerGroupDA. The constructors set NewMode and CustomerGroup_Data,
 * and every later handler reads both: in new mode the code box is seeded with the next code from
 * the data layer, while in edit mode the form is filled from the passed record. The four
 * navigation overrides move the focus in the grid held by CustomerGroupList, reload the focused
 * row by its id and switch to edit mode. The Taeed and Enseraf click handlers run the same checks
 * and the same save; Taeed then refreshes that grid and resets the form for another new entry,
 * while Enseraf closes the form. The toolbar layout is restored on Load and saved on FormClosed,
 * in a file kept per user.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class CustomerGroupForm : MyNavigatedBasedForm
    {
        #region --> Private Variables
        CustomerGroupDA m_CustomerGroupDA;
        /// <summary>
        /// The record being edited. It is replaced by a fresh empty instance after each Taeed save,
        /// and by the record loaded from the database on each navigation.
        /// </summary>
        public CustomerGroupDATA CustomerGroup_Data;
        bool _Error;
        /// <summary>
        /// True means a save inserts and the duplicate checks cover every row. False means a save
        /// updates and the checks exclude the current CustomerGroupId. Navigation sets it to false
        /// and every successful save sets it back to true.
        /// </summary>
        private bool NewMode;
        CommonDA m_CommonDA;
        #endregion

        /// <summary>
        /// Field initializers run before the constructor body, so HomePageForm.CurrentUser_Data
        /// must already be set when this form is created. For example, user id 7 gives the file
        /// name barManagerInCustomerGroupForm7.xml inside mySaveLayoutPath.
        /// </summary>
        string myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInCustomerGroupForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        #region --> Constructors
        /// <summary>
        /// Opens the form for a new group: NewMode is true and the record starts empty until the
        /// save copies the text boxes into it.
        /// </summary>
        public CustomerGroupForm()
        {
            InitializeComponent();
            m_CustomerGroupDA = new CustomerGroupDA();
            NewMode = true;
            CustomerGroup_Data = new CustomerGroupDATA();
            this.Text = "معرفی گروه مشتری جدید";
            textEdit_CustomerGroupCode.EditValue = m_CustomerGroupDA.RetCustomerGroupCode();
            // Convert.ToString turns a null result into an empty string, so a null or empty next
            // code both fall back to 1.
            if (Convert.ToString(textEdit_CustomerGroupCode.EditValue) == "")
            {
                textEdit_CustomerGroupCode.EditValue = 1;
            }
            // Moves the input focus to the name box, because the code is already filled in.
            textEdit_CustomerGroupName.Select();
        }

        /// <summary>
        /// Opens the form for an existing group. The passed object itself is kept and later changed
        /// in place when the save copies the edited values into it.
        /// </summary>
        public CustomerGroupForm(CustomerGroupDATA myCustomerGroupdata)
        {
            InitializeComponent();
            m_CustomerGroupDA = new CustomerGroupDA();
            NewMode = false;
            CustomerGroup_Data = myCustomerGroupdata;
            this.Text = "اصلاح مشخصات گروه مشتری";
            FillForm(CustomerGroup_Data);
            textEdit_CustomerGroupName.Select();
        }
        #endregion

        #region --> Fill Methods        
        /// <summary>
        /// Copies only the name and the code into the text boxes; the id stays in
        /// CustomerGroup_Data, where the edit-mode duplicate queries and Update read it.
        /// </summary>
        private void FillForm(CustomerGroupDATA myCustomerGroupdata)
        {
            textEdit_CustomerGroupName.EditValue = myCustomerGroupdata.CustomerGroupName;
            textEdit_CustomerGroupCode.EditValue = myCustomerGroupdata.CustomerGroupCode;
        }

        #endregion

        #region --> ClearForm Method        
        /// <summary>
        /// Resets the form to the same state the new-mode constructor gives it: an empty name and
        /// the next code, or 1 when none comes back.
        /// </summary>
        private void ClearMyForm()
        {
            textEdit_CustomerGroupName.EditValue = "";
            textEdit_CustomerGroupCode.EditValue = m_CustomerGroupDA.RetCustomerGroupCode();
            if (Convert.ToString(textEdit_CustomerGroupCode.EditValue) == "")
            {
                textEdit_CustomerGroupCode.EditValue = 1;
            }
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. Every caller passes a Convert.ToString result, which is never null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value.Replace("'", "''");
        }

        #region --> Event Handler

        /// <summary>
        /// The title caption copies Text, which the constructor has already set to the new-mode or
        /// the edit-mode title.
        /// </summary>
        private void CustomerGroupForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;
            if (System.IO.File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // bar1 is visible only when the form was opened for an existing group; a form opened
            // in new mode keeps it hidden even after a later navigation.
            bar1.Visible = !NewMode;

            // Because the test is greater than 0, a match at the very start of _Kit does not make
            // the form topmost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }


        /// <summary>
        /// Writes the current toolbar layout to the per-user file that Load reads back. A failure,
        /// such as a missing folder, is shown in a message box so the close still completes.
        /// </summary>
        private void CustomerGroupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The four navigation handlers share one pattern: move the grid focus, check that the
        /// focused handle is a real data row, read its CustomerGroupId, load that record fresh
        /// through GetById and show it in edit mode.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CustomerGroupList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                CustomerGroupList.DvDataGridView.MoveLast();
                int _RowHandle = CustomerGroupList.DvDataGridView.FocusedRowHandle;
                // Rejects an invalid handle, the auto-filter row and group rows, since none of
                // these has a CustomerGroupId cell to read.
                if (_RowHandle != int.MinValue && _RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && CustomerGroupList.DvDataGridView.IsDataRow(_RowHandle))
                {
                    // The id is parsed from the cell's display text. A display format that adds
                    // non-digit characters would make Convert.ToInt32 throw.
                    int _Id = Convert.ToInt32(CustomerGroupList.DvDataGridView.GetRowCellDisplayText(CustomerGroupList.DvDataGridView.FocusedRowHandle, CustomerGroupList.DvDataGridView.Columns["CustomerGroupId"]));
                    CustomerGroup_Data = m_CustomerGroupDA.GetById(_Id);
                    FillForm(CustomerGroup_Data);
                }
            }
        }

        /// <summary>
        /// Same flow as the Last handler, but steps back one row. On the first row the focus does
        /// not move and that row is loaded again.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CustomerGroupList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                CustomerGroupList.DvDataGridView.MovePrev();
                int _RowHandle = CustomerGroupList.DvDataGridView.FocusedRowHandle;
                if (_RowHandle != int.MinValue && _RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && CustomerGroupList.DvDataGridView.IsDataRow(_RowHandle))
                {
                    int _Id = Convert.ToInt32(CustomerGroupList.DvDataGridView.GetRowCellDisplayText(CustomerGroupList.DvDataGridView.FocusedRowHandle, CustomerGroupList.DvDataGridView.Columns["CustomerGroupId"]));
                    CustomerGroup_Data = m_CustomerGroupDA.GetById(_Id);
                    FillForm(CustomerGroup_Data);
                }
            }
        }

        /// <summary>
        /// Same flow as the Last handler, but jumps to the first visible row of the grid.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CustomerGroupList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                CustomerGroupList.DvDataGridView.MoveFirst();
                int _RowHandle = CustomerGroupList.DvDataGridView.FocusedRowHandle;
                if (_RowHandle != int.MinValue && _RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && CustomerGroupList.DvDataGridView.IsDataRow(_RowHandle))
                {
                    int _Id = Convert.ToInt32(CustomerGroupList.DvDataGridView.GetRowCellDisplayText(CustomerGroupList.DvDataGridView.FocusedRowHandle, CustomerGroupList.DvDataGridView.Columns["CustomerGroupId"]));
                    CustomerGroup_Data = m_CustomerGroupDA.GetById(_Id);
                    FillForm(CustomerGroup_Data);
                }
            }
        }

        /// <summary>
        /// Same flow as the Last handler, but steps forward one row.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CustomerGroupList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                CustomerGroupList.DvDataGridView.MoveNext();
                int _RowHandle = CustomerGroupList.DvDataGridView.FocusedRowHandle;
                if (_RowHandle != int.MinValue && _RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && CustomerGroupList.DvDataGridView.IsDataRow(_RowHandle))
                {
                    int _Id = Convert.ToInt32(CustomerGroupList.DvDataGridView.GetRowCellDisplayText(CustomerGroupList.DvDataGridView.FocusedRowHandle, CustomerGroupList.DvDataGridView.Columns["CustomerGroupId"]));
                    CustomerGroup_Data = m_CustomerGroupDA.GetById(_Id);
                    FillForm(CustomerGroup_Data);
                }
            }
        }

        /// <summary>
        /// The name is checked before the code, so an empty name is reported first and the code is
        /// not checked on that click.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_CustomerGroupName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CustomerGroupName, "لطفا نام گروه را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_CustomerGroupCode.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CustomerGroupCode, "لطفا کد گروه را وارد کنید");
                return;
            }

            // Starts true, so when no duplicate name exists the save goes ahead without asking the
            // user.
            bool CheckCustomerGroup = true;
            if (NewMode)
            {
                // New mode checks against every existing row. A duplicate name only asks for
                // confirmation, and choosing No skips the code check and the save without any
                // further message.
                IList<CustomerGroupDTO> _CustomerGroupDTO = m_CustomerGroupDA.FindDTO(" where CustomerGroupName='" + EscapeSqlText(Convert.ToString(textEdit_CustomerGroupName.EditValue).Trim()) + "'");
                if (_CustomerGroupDTO.Count > 0)
                {
                    if (XtraMessageBox.Show("نام گروه مشتری تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        CheckCustomerGroup = true;
                    }
                    else
                    {
                        CheckCustomerGroup = false;
                    }
                }
                // A duplicate code always blocks the save; unlike a duplicate name, the user
                // cannot override it.
                if (CheckCustomerGroup)
                {
                    _CustomerGroupDTO = m_CustomerGroupDA.FindDTO(" where CustomerGroupCode='" + EscapeSqlText(Convert.ToString(textEdit_CustomerGroupCode.EditValue).Trim()) + "'");
                    if (_CustomerGroupDTO.Count > 0)
                    {
                        XtraMessageBox.Show("کد گروه مشتری تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        CheckCustomerGroup = false;
                        return;
                    }
                }
            }
            else
            {
                // Edit mode leaves out the record's own row; for id 5 the filter reads where
                // CustomerGroupId <> 5 AND CustomerGroupName='...', so keeping the current name
                // unchanged is not counted as a duplicate.
                IList<CustomerGroupDTO> _CustomerGroupDTO = m_CustomerGroupDA.FindDTO(" where CustomerGroupId <> " + CustomerGroup_Data.CustomerGroupId + " AND CustomerGroupName='" + EscapeSqlText(Convert.ToString(textEdit_CustomerGroupName.EditValue).Trim()) + "'");
                if (_CustomerGroupDTO.Count > 0)
                {
                    if (XtraMessageBox.Show("نام گروه مشتری تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        CheckCustomerGroup = true;
                    }
                    else
                    {
                        CheckCustomerGroup = false;
                    }
                }
                if (CheckCustomerGroup)
                {
                    _CustomerGroupDTO = m_CustomerGroupDA.FindDTO(" where CustomerGroupId <> " + CustomerGroup_Data.CustomerGroupId + " AND CustomerGroupCode='" + EscapeSqlText(Convert.ToString(textEdit_CustomerGroupCode.EditValue).Trim()) + "'");
                    if (_CustomerGroupDTO.Count > 0)
                    {
                        XtraMessageBox.Show("کد گروه مشتری تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        CheckCustomerGroup = false;
                        return;
                    }
                }
            }
            // Values are trimmed before saving, matching the trimmed values the duplicate queries
            // searched for.
            if (CheckCustomerGroup == true)
            {
                CustomerGroup_Data.CustomerGroupName = Convert.ToString(textEdit_CustomerGroupName.EditValue).Trim();
                CustomerGroup_Data.CustomerGroupCode = Convert.ToString(textEdit_CustomerGroupCode.EditValue).Trim();
                if (NewMode == true)
                {
                    m_CustomerGroupDA.Insert(CustomerGroup_Data);
                }
                else
                {
                    int RowCount;
                    // Update reports a row count through its out parameter. A count other than 0
                    // shows the message box, but the save flow continues either way.
                    m_CustomerGroupDA.Update(CustomerGroup_Data, out RowCount);
                    if (RowCount != 0)
                    {
                        XtraMessageBox.Show(this, "گروه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    // Returns to new mode, so the next save inserts rather than updating the
                    // record just saved.
                    NewMode = true;
                }
                // RefreshGrid is async void and is not awaited, so the form is cleared while the
                // reload is still running.
                RefreshGrid();
                ClearMyForm();
                // A fresh object is needed so that the next insert does not reuse the instance
                // that was just saved or loaded.
                CustomerGroup_Data = new CustomerGroupDATA();
                textEdit_CustomerGroupName.Select();
            }
        }
        /// <summary>
        /// The query runs on a thread-pool thread. Await resumes on the UI thread, where the grid
        /// can then be updated safely.
        /// </summary>
        private async void RefreshGrid()
        {
            var _CustomerGroupDTOList = await Task.Run(() => GetCustomerGroup());
            CustomerGroupList.DvDataGridView.HideLoadingPanel();
            // Binding an array gives the grid a fixed snapshot of the data; later changes to the
            // database appear only after the next refresh.
            CustomerGroupList.DvGridControl.DataSource = _CustomerGroupDTOList.ToArray();
            CustomerGroupList.DvGridControl.ForceInitialize();
        }
        /// <summary>
        /// Passes a blank filter to FindDTO instead of a where clause, so no condition narrows the
        /// rows returned.
        /// </summary>
        private IList<CustomerGroupDTO> GetCustomerGroup()
        {
            return m_CustomerGroupDA.FindDTO(" ");
        }
        /// <summary>
        /// Runs the same validation, duplicate checks and insert-or-update as the Taeed handler,
        /// but does not refresh the grid or reset the form.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_CustomerGroupName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CustomerGroupName, "لطفا نام گروه را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_CustomerGroupCode.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CustomerGroupCode, "لطفا کد گروه را وارد کنید");
                return;
            }

            bool CheckCustomerGroup = true;
            if (NewMode)
            {
                IList<CustomerGroupDTO> _CustomerGroupDTO = m_CustomerGroupDA.FindDTO(" where CustomerGroupName='" + EscapeSqlText(Convert.ToString(textEdit_CustomerGroupName.EditValue).Trim()) + "'");
                if (_CustomerGroupDTO.Count > 0)
                {
                    if (XtraMessageBox.Show("نام گروه مشتری تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        CheckCustomerGroup = true;
                    }
                    else
                    {
                        CheckCustomerGroup = false;
                    }
                }
                if (CheckCustomerGroup)
                {
                    _CustomerGroupDTO = m_CustomerGroupDA.FindDTO(" where CustomerGroupCode='" + EscapeSqlText(Convert.ToString(textEdit_CustomerGroupCode.EditValue).Trim()) + "'");
                    if (_CustomerGroupDTO.Count > 0)
                    {
                        XtraMessageBox.Show("کد گروه مشتری تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        CheckCustomerGroup = false;
                        return;
                    }
                }
            }
            else
            {
                IList<CustomerGroupDTO> _CustomerGroupDTO = m_CustomerGroupDA.FindDTO(" where CustomerGroupId <> " + CustomerGroup_Data.CustomerGroupId + " AND CustomerGroupName='" + EscapeSqlText(Convert.ToString(textEdit_CustomerGroupName.EditValue).Trim()) + "'");
                if (_CustomerGroupDTO.Count > 0)
                {
                    if (XtraMessageBox.Show("نام گروه مشتری تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        CheckCustomerGroup = true;
                    }
                    else
                    {
                        CheckCustomerGroup = false;
                    }
                }
                if (CheckCustomerGroup)
                {
                    _CustomerGroupDTO = m_CustomerGroupDA.FindDTO(" where CustomerGroupId <> " + CustomerGroup_Data.CustomerGroupId + " AND CustomerGroupCode='" + EscapeSqlText(Convert.ToString(textEdit_CustomerGroupCode.EditValue).Trim()) + "'");
                    if (_CustomerGroupDTO.Count > 0)
                    {
                        XtraMessageBox.Show("کد گروه مشتری تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        CheckCustomerGroup = false;
                        return;
                    }
                }
            }
            if (CheckCustomerGroup == true)
            {
                CustomerGroup_Data.CustomerGroupName = Convert.ToString(textEdit_CustomerGroupName.EditValue).Trim();
                CustomerGroup_Data.CustomerGroupCode = Convert.ToString(textEdit_CustomerGroupCode.EditValue).Trim();
                if (NewMode == true)
                {
                    m_CustomerGroupDA.Insert(CustomerGroup_Data);
                }
                else
                {
                    int RowCount;
                    m_CustomerGroupDA.Update(CustomerGroup_Data, out RowCount);
                    if (RowCount != 0)
                    {
                        XtraMessageBox.Show(this, "گروه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    NewMode = true;
                }
                // Closes the form only after a successful save. Any check that fails returns early
                // and leaves the form open.
                Close();
            }
        }

        #endregion



    }
}
