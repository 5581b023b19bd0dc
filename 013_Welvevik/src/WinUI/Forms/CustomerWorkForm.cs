/*
 * Edits one customer-work record (a name and a code), either as a new entry or as an update, and
 * lets the user step through the records listed in CustomerWorkList's grid. The constructor that
 * is used sets NewMode and seeds CustomerWork_Data, and FillForm and ClearMyForm move values
 * between that object and the two text editors. The navigation handlers read the focused grid
 * row's id, reload that record through CustomerWorkDA and refill the editors. Both bottom buttons
 * run the same validation and duplicate checks before they insert or update. One then resets the
 * form for another entry and refreshes the grid, and the other closes the form.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System.Threading.Tasks;
using Welvevik.MODEL;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class CustomerWorkForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Every lookup, code suggestion, duplicate check, insert and update in this form goes
        /// through this object.
        /// </summary>
        private CustomerWorkDA m_CustomerWorkDA;
        /// <summary>
        /// The layout file is per user because the current user's id is appended, so user 7 gets
        /// barManagerInCustomerWorkForm7.xml under SplashForm.mySaveLayoutPath. The path is built
        /// once, at construction, so HomePageForm.CurrentUser_Data must already be set when the
        /// form is created.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInCustomerWorkForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// The save handlers copy the trimmed editor values into this object and pass it to Insert
        /// or Update.
        /// </summary>
        public CustomerWorkDATA CustomerWork_Data;
        private bool _Error = false;
        /// <summary>
        /// When true, the save buttons insert. When false, they update CustomerWork_Data, and the
        /// duplicate queries leave out its own CustomerWorkId.
        /// </summary>
        private bool NewMode;
        private CommonDA m_CommonDA;
        #region منبع داده

        /// <summary>
        /// بازسازی فرم برای اعمال تغییرات ایجاد شده (حالت اول)
        /// </summary>
        public CustomerWorkForm()
        {
            InitializeComponent();
            this.m_CustomerWorkDA = new CustomerWorkDA();
            this.NewMode = true;
            CustomerWork_Data = new CustomerWorkDATA();
            this.Text = @"معرفی فعالیت";
            // The code editor is prefilled with the value from RetCustomerWorkCode.
            // Convert.ToString turns both null and an empty string into "", so either case falls
            // back to code 1.
            this.textEdit_CustomerWorkCode.EditValue = this.m_CustomerWorkDA.RetCustomerWorkCode();
            if (Convert.ToString(this.textEdit_CustomerWorkCode.EditValue) == "")
            {
                this.textEdit_CustomerWorkCode.EditValue = 1;
            }
            // Focus goes to the name, since the code is already filled in.
            this.textEdit_CustomerWorkName.Select();
        }
        /// <summary>
        /// بازسازی فرم برای اعمال تغییرات ایجاد شده (حالت دوم)
        /// </summary>
        public CustomerWorkForm(CustomerWorkDATA myCustomerWorkdata)
        {
            InitializeComponent();
            this.m_CustomerWorkDA = new CustomerWorkDA();
            this.NewMode = false;
            // The caller's object is kept, not copied, so the values written at save time land on
            // that same instance before Update runs.
            CustomerWork_Data = myCustomerWorkdata;
            this.Text = @"اصلاح مشخصات فعالیت";
            FillForm(CustomerWork_Data);
            this.textEdit_CustomerWorkName.Select();
        }
        /// <summary>
        /// انتقال منبع داده به اجزای فرم
        /// </summary>
        private void FillForm(CustomerWorkDATA myCustomerWorkdata)
        {
            this.textEdit_CustomerWorkName.EditValue = myCustomerWorkdata.CustomerWorkName;
            this.textEdit_CustomerWorkCode.EditValue = myCustomerWorkdata.CustomerWorkCode;
        }
        /// <summary>
        /// خالی سازی اجزای فرم
        /// </summary>
        private void ClearMyForm()
        {
            this.textEdit_CustomerWorkName.EditValue = "";
            // A fresh code is requested each time, so after a save the suggested code can reflect
            // the record just stored. The same fallback to 1 applies when nothing comes back.
            this.textEdit_CustomerWorkCode.EditValue = this.m_CustomerWorkDA.RetCustomerWorkCode();
            if (Convert.ToString(this.textEdit_CustomerWorkCode.EditValue) == "")
            {
                this.textEdit_CustomerWorkCode.EditValue = 1;
            }
        }

        #endregion


        #region رخداد ها

        private void CustomerWorkForm_Load(object sender, EventArgs e)
        {
            // The constructor set Text after InitializeComponent, so the title item shows the
            // caption for new or edit mode.
            barStaticItem_TitleText.Caption = this.Text;
            if (System.IO.File.Exists(myBarLayout))
            {
                // The layout is restored only when the file exists. On a user's first visit the
                // designer layout stays.
                this.barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // bar1 is shown only when the form opened in edit mode. It is set only here, so later
            // changes to NewMode do not show or hide it.
            bar1.Visible = !NewMode;
            // TopMost is applied only when "TopMost" is found in SplashForm._Kit at an index
            // greater than zero. The ordinal comparison is case-sensitive.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        private void CustomerWorkForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // This save is the counterpart of the restore in Load. An exception here is shown
                // in a message box and does not propagate.
                this.barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            // All four navigation handlers follow the same steps: move the grid focus, check the
            // focused handle, read the CustomerWorkId cell, reload the record from the data layer
            // and fill the editors. NewMode becomes false before the row check, so even if no
            // valid row is found, the next save updates the current CustomerWork_Data.
            if (CustomerWorkList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                CustomerWorkList.DvDataGridView.MoveLast();
                int selectedRow = CustomerWorkList.DvDataGridView.FocusedRowHandle;
                // The handle must not be Int32.MinValue or InvalidRowHandle, and it must be a data
                // row, which excludes group rows.
                if (selectedRow != System.Int32.MinValue &&
                    selectedRow != GridControl.InvalidRowHandle &&
                    CustomerWorkList.DvDataGridView.IsDataRow(selectedRow))
                {
                    // The id is parsed from the cell's display text, so Convert.ToInt32 throws if
                    // that column shows a value that is not a plain integer.
                    int myId = Convert.ToInt32(CustomerWorkList.DvDataGridView.GetRowCellDisplayText(
                        CustomerWorkList.DvDataGridView.FocusedRowHandle, CustomerWorkList.DvDataGridView.Columns["CustomerWorkId"]));
                    CustomerWork_Data = m_CustomerWorkDA.GetById(myId);
                    FillForm(CustomerWork_Data);
                }

            }
        }
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CustomerWorkList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // The steps are the same as in the Last handler, but the focus moves to the
                // previous row.
                CustomerWorkList.DvDataGridView.MovePrev();
                int selectedRow = CustomerWorkList.DvDataGridView.FocusedRowHandle;
                if (selectedRow != System.Int32.MinValue &&
                    selectedRow != GridControl.InvalidRowHandle &&
                    CustomerWorkList.DvDataGridView.IsDataRow(selectedRow))
                {
                    int myId = Convert.ToInt32(CustomerWorkList.DvDataGridView.GetRowCellDisplayText(
                        CustomerWorkList.DvDataGridView.FocusedRowHandle, CustomerWorkList.DvDataGridView.Columns["CustomerWorkId"]));
                    CustomerWork_Data = m_CustomerWorkDA.GetById(myId);
                    FillForm(CustomerWork_Data);
                }

            }
        }
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CustomerWorkList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // The steps are the same as in the Last handler, but the focus moves to the first
                // row.
                CustomerWorkList.DvDataGridView.MoveFirst();
                int selectedRow = CustomerWorkList.DvDataGridView.FocusedRowHandle;
                if (selectedRow != System.Int32.MinValue &&
                    selectedRow != GridControl.InvalidRowHandle &&
                    CustomerWorkList.DvDataGridView.IsDataRow(selectedRow))
                {
                    int myId = Convert.ToInt32(CustomerWorkList.DvDataGridView.GetRowCellDisplayText(
                        CustomerWorkList.DvDataGridView.FocusedRowHandle, CustomerWorkList.DvDataGridView.Columns["CustomerWorkId"]));
                    CustomerWork_Data = m_CustomerWorkDA.GetById(myId);
                    FillForm(CustomerWork_Data);
                }

            }
        }
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CustomerWorkList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // The steps are the same as in the Last handler, but the focus moves to the next
                // row.
                CustomerWorkList.DvDataGridView.MoveNext();
                int selectedRow = CustomerWorkList.DvDataGridView.FocusedRowHandle;
                if (selectedRow != System.Int32.MinValue &&
                    selectedRow != GridControl.InvalidRowHandle &&
                    CustomerWorkList.DvDataGridView.IsDataRow(selectedRow))
                {
                    int myId = Convert.ToInt32(CustomerWorkList.DvDataGridView.GetRowCellDisplayText(
                        CustomerWorkList.DvDataGridView.FocusedRowHandle, CustomerWorkList.DvDataGridView.Columns["CustomerWorkId"]));
                    CustomerWork_Data = m_CustomerWorkDA.GetById(myId);
                    FillForm(CustomerWork_Data);
                }
            }
        }
        async private void RefreshGrid()
        {
            // The query runs on a thread-pool thread, and the rest of the method resumes on the UI
            // thread. Because the method is async void, its caller continues at the first await,
            // so ClearMyForm in the save handler runs before the new grid data arrives.
            var Result = await Task.Run(() =>
            {
                return GetCustomerWork();
            });
            // The loading panel is hidden here, but this method does not show it.
            CustomerWorkList.DvDataGridView.HideLoadingPanel();
            // ToArray binds the grid to a fixed snapshot of the fetched list.
            CustomerWorkList.DvGridControl.DataSource = Result.ToArray();
            CustomerWorkList.DvGridControl.ForceInitialize();

        }
        private IList<CustomerWorkDTO> GetCustomerWork()
        {
            // FindDTO receives a filter fragment. Other calls pass " where ..." clauses, so this
            // blank string adds no condition and all records are fetched.
            return this.m_CustomerWorkDA.FindDTO(" ");
        }
        #endregion
        #region سایر ددخداد ها
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The name is checked before the code. Whitespace-only input counts as empty because
            // it is trimmed. The first empty field gets the error marker, and nothing is saved.
            if (Convert.ToString(this.textEdit_CustomerWorkName.EditValue).Trim() == "")
            {
                this.dxErrorProvider1.SetError(this.textEdit_CustomerWorkName, "لطفا نام فعالیت را وارد کنید");
                return;
            }
            if (Convert.ToString(this.textEdit_CustomerWorkCode.EditValue).Trim() == "")
            {
                this.dxErrorProvider1.SetError(this.textEdit_CustomerWorkCode, "لطفا کد فعالیت را وارد کنید");
                return;
            }
            // بررسی تکراری نبودن نام فعالیت و کدفعالیت
            bool IsOK = true;
            // A duplicate name is only a warning that the user can override with Yes, but a
            // duplicate code always blocks the save. For example, if the name already exists and
            // the user answers Yes, the code is checked next; if that code also exists, a warning
            // is shown and the handler returns.
            if (NewMode)
            {
                // Single quotes are doubled so that a name containing ' still forms a valid quoted
                // value in the filter.
                if (this.m_CustomerWorkDA.FindDTO(" where CustomerWorkName='" + Convert.ToString(this.textEdit_CustomerWorkName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    if (XtraMessageBox.Show("نام فعالیت تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        IsOK = true;
                    }
                    else
                    {
                        IsOK = false;
                    }
                }
                if (IsOK)
                {
                    // The code is checked only if the name was accepted. Answering No leaves IsOK
                    // false, so nothing is saved.
                    if (this.m_CustomerWorkDA.FindDTO(" where CustomerWorkCode='" + Convert.ToString(this.textEdit_CustomerWorkCode.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                    {
                        XtraMessageBox.Show("کد فعالیت تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        IsOK = false;
                        return;
                    }
                }
            }
            else
            {
                // Edit mode leaves out the record's own id, so saving the record with unchanged
                // values does not report it as its own duplicate.
                if (this.m_CustomerWorkDA.FindDTO(" where CustomerWorkId <> " + CustomerWork_Data.CustomerWorkId + " AND CustomerWorkName='" +
                    Convert.ToString(this.textEdit_CustomerWorkName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    if (XtraMessageBox.Show("نام فعالیت تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        IsOK = true;
                    }
                    else
                    {
                        IsOK = false;
                    }
                }
                if (IsOK)
                {
                    if (this.m_CustomerWorkDA.FindDTO(" where CustomerWorkId <> " + CustomerWork_Data.CustomerWorkId + " AND CustomerWorkCode='" +
                        Convert.ToString(this.textEdit_CustomerWorkCode.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                    {
                        XtraMessageBox.Show("کد فعالیت تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        IsOK = false;
                        return;
                    }
                }
            }
            if (IsOK)
            {
                // ذخیره یا ویرایش
                CustomerWork_Data.CustomerWorkName = Convert.ToString(this.textEdit_CustomerWorkName.EditValue).Trim();
                // Values are stored trimmed, which matches the trimmed values used in the
                // duplicate queries.
                CustomerWork_Data.CustomerWorkCode = Convert.ToString(this.textEdit_CustomerWorkCode.EditValue).Trim();
                if (NewMode)
                {
                    this.m_CustomerWorkDA.Insert(CustomerWork_Data);
                }
                else
                {
                    int NoAccess = 0;
                    // A non-zero NoAccess from Update means the record was changed by another
                    // user. The message is shown, but the handler still goes on to refresh and
                    // reset the form.
                    this.m_CustomerWorkDA.Update(CustomerWork_Data, out NoAccess);
                    if (NoAccess != 0)
                    {
                        XtraMessageBox.Show(this,
                            "فعالیت مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + "لطفا فرم را بسته و جهت اصلاح فعالیت ، فرم مربوطه را مجددا باز نمایید",
                            "خطای شبکه ");
                    }
                    // After any update the form returns to new mode, so the next save inserts.
                    NewMode = true;
                }
                // The refresh is started but not awaited. The form is then cleared and given a
                // fresh data object, ready for the next new entry.
                RefreshGrid();
                ClearMyForm();
                CustomerWork_Data = new CustomerWorkDATA();
                textEdit_CustomerWorkName.Select();
            }
        }
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // The same validation and duplicate checks as the other button run here, but instead
            // of resetting, the form closes after a successful save. Any failed check or a No
            // answer leaves the form open.
            if (Convert.ToString(this.textEdit_CustomerWorkName.EditValue).Trim() == "")
            {
                this.dxErrorProvider1.SetError(this.textEdit_CustomerWorkName, "لطفا نام فعالیت را وارد کنید");
                return;
            }
            if (Convert.ToString(this.textEdit_CustomerWorkCode.EditValue).Trim() == "")
            {
                this.dxErrorProvider1.SetError(this.textEdit_CustomerWorkCode, "لطفا کد فعالیت را وارد کنید");
                return;
            }
            // بررسی تکراری نبودن نام فعالیت و کدفعالیت
            bool IsOK = true;
            if (NewMode)
            {
                if (this.m_CustomerWorkDA.FindDTO(" where CustomerWorkName='" + Convert.ToString(this.textEdit_CustomerWorkName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    if (XtraMessageBox.Show("نام فعالیت تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        IsOK = true;
                    }
                    else
                    {
                        IsOK = false;
                    }
                }
                if (IsOK)
                {
                    if (this.m_CustomerWorkDA.FindDTO(" where CustomerWorkCode='" + Convert.ToString(this.textEdit_CustomerWorkCode.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                    {
                        XtraMessageBox.Show("کد فعالیت تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        IsOK = false;
                        return;
                    }
                }
            }
            else
            {
                if (this.m_CustomerWorkDA.FindDTO(" where CustomerWorkId <> " + CustomerWork_Data.CustomerWorkId + " AND CustomerWorkName='" +
                    Convert.ToString(this.textEdit_CustomerWorkName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    if (XtraMessageBox.Show("نام فعالیت تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        IsOK = true;
                    }
                    else
                    {
                        IsOK = false;
                    }
                }
                if (IsOK)
                {
                    if (this.m_CustomerWorkDA.FindDTO(" where CustomerWorkId <> " + CustomerWork_Data.CustomerWorkId + " AND CustomerWorkCode='" +
                        Convert.ToString(this.textEdit_CustomerWorkCode.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                    {
                        XtraMessageBox.Show("کد فعالیت تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        IsOK = false;
                        return;
                    }
                }
            }
            if (IsOK)
            {
                // ذخیره یا ویرایش
                CustomerWork_Data.CustomerWorkName = Convert.ToString(this.textEdit_CustomerWorkName.EditValue).Trim();
                CustomerWork_Data.CustomerWorkCode = Convert.ToString(this.textEdit_CustomerWorkCode.EditValue).Trim();
                if (NewMode)
                {
                    this.m_CustomerWorkDA.Insert(CustomerWork_Data);
                }
                else
                {
                    int NoAccess = 0;
                    this.m_CustomerWorkDA.Update(CustomerWork_Data, out NoAccess);
                    if (NoAccess != 0)
                    {
                        XtraMessageBox.Show(this,
                            "فعالیت مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + "لطفا فرم را بسته و جهت اصلاح فعالیت ، فرم مربوطه را مجددا باز نمایید",
                            "خطای شبکه ");
                    }
                    NewMode = true;
                }
                // Closing raises FormClosed, which saves the bar layout.
                this.Close();
            }
        }
        #endregion
    }
}
