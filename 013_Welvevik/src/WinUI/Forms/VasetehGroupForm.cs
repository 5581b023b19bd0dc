/*
 * Edits a single group record, either creating a new one or changing an existing one, and keeps
 * the list grid in step. The parameterless constructor starts in new mode with a proposed next
 * code, and the other constructor loads a given record. NewMode and VasetehGroup_Data carry that
 * choice into every later handler. The navigation buttons move the list grid's focus and reload
 * the form from the focused row's id. Both bottom buttons validate, check for duplicates through
 * FindDTO, then insert or update; confirm resets the form for another entry, the other button
 * closes it.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class VasetehGroupForm : MyNavigatedBasedForm
    {
        VasetehGroupDA m_VasetehGroupDA;
        /// <summary>
        /// Record being entered or edited; it is replaced by navigation and by a fresh instance
        /// after each confirmed save, and its VasetehGroupId is excluded from the duplicate checks
        /// while editing.
        /// </summary>
        public VasetehGroupDATA VasetehGroup_Data;
        private bool _Error = false;
        /// <summary>
        /// Chooses Insert or Update on save, picks which duplicate queries run, and decides on Load
        /// whether bar1 is shown.
        /// </summary>
        private bool NewMode = true;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Toolbar layout file, one per user, because the user id is part of the name: for user id
        /// 7 this ends in barManagerInVasetehGroupForm7.xml under SplashForm.mySaveLayoutPath.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInVasetehGroupForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        #region سازنده و مقدار دهی اولیه فرم

        /// <summary>
        /// Entry point for creating a record: new mode, an empty data object, and a proposed code
        /// in the code box.
        /// </summary>
        public VasetehGroupForm()
        {
            InitializeComponent();

            m_VasetehGroupDA = new VasetehGroupDA();
            NewMode = true;

            VasetehGroup_Data = new VasetehGroupDATA();
            this.Text = "معرفی گروه واسطه";
            textEdit_VasetehGroupCode.EditValue = m_VasetehGroupDA.RetVasetehGroupCode();
            // Convert.ToString turns both null and an empty result into "", so when
            // RetVasetehGroupCode yields nothing the code box falls back to 1.
            if (Convert.ToString(textEdit_VasetehGroupCode.EditValue) == "") textEdit_VasetehGroupCode.EditValue = 1;

            textEdit_VasetehGroupName.Select();
        }

        /// <summary>
        /// Entry point for editing: the caller's record object is used directly, so the changes
        /// made on save are written into that same instance.
        /// </summary>
        public VasetehGroupForm(VasetehGroupDATA myVasetehGroupdata)
        {
            InitializeComponent();

            m_VasetehGroupDA = new VasetehGroupDA();
            NewMode = false;

            VasetehGroup_Data = myVasetehGroupdata;
            this.Text = "اصلاح مشخصات گروه واسطه";
            FillForm(VasetehGroup_Data);

            textEdit_VasetehGroupName.Select();
        }

        /// <summary>
        /// Copies the record into the two text boxes; it is used by the edit constructor and by
        /// every navigation handler.
        /// </summary>
        private void FillForm(VasetehGroupDATA myVasetehGroupdata)
        {
            textEdit_VasetehGroupName.EditValue = myVasetehGroupdata.VasetehGroupName;
            textEdit_VasetehGroupCode.EditValue = myVasetehGroupdata.VasetehGroupCode;
        }

        /// <summary>
        /// Resets for the next new entry after a confirmed save, proposing a fresh code with the
        /// same fallback to 1 as the parameterless constructor.
        /// </summary>
        private void ClearMyForm()
        {
            textEdit_VasetehGroupName.EditValue = "";
            textEdit_VasetehGroupCode.EditValue = m_VasetehGroupDA.RetVasetehGroupCode();
            if (Convert.ToString(textEdit_VasetehGroupCode.EditValue) == "") textEdit_VasetehGroupCode.EditValue = 1;
        }

        private void VasetehGroupForm_Load(object sender, EventArgs e)
        {
            // Runs after a constructor has set this.Text, so the title bar item shows the
            // mode-specific caption.
            barStaticItem_TitleText.Caption = this.Text;


            // The layout is restored only when an earlier close saved one; on first use the
            // designer layout stays.
            if (System.IO.File.Exists(myBarLayout))
                barManager1.RestoreLayoutFromXml(myBarLayout);

            // bar1 is shown only when the form opened in edit mode, because NewMode is already set
            // by the constructor when Load fires.
            bar1.Visible = !NewMode;

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) this.TopMost = true; //نمایش فرم در بالاترین لایه

        }

        private void VasetehGroupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A failed layout save is reported in a message box instead of being thrown while the
            // form closes.
            try
            {
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        #region دکمه های حرکت دهنده

        /// <summary>
        /// Focuses the grid's last row and loads that record into the form, switching to edit mode.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (VasetehGroupList.DvDataGridView.RowCount > 0)
            {
                // Set before the move, so edit mode is entered even when the focused row turns out
                // not to be a data row and nothing is loaded.
                NewMode = false;

                VasetehGroupList.DvDataGridView.MoveLast();
                int rowHandle = VasetehGroupList.DvDataGridView.FocusedRowHandle;
                // Skips the invalid handle and the auto-filter row, and IsDataRow below also skips
                // group rows, so only a real record supplies an id.
                if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle)
                {
                    if (VasetehGroupList.DvDataGridView.IsDataRow(rowHandle))
                    {
                        // The id is parsed from the cell's display text and reloaded with GetById,
                        // so the form shows stored values, not the grid's copy; a display text of
                        // "12" loads id 12.
                        int _VasetehGroupId = Convert.ToInt32(VasetehGroupList.DvDataGridView.GetRowCellDisplayText(VasetehGroupList.DvDataGridView.FocusedRowHandle, VasetehGroupList.DvDataGridView.Columns["VasetehGroupId"]));

                        VasetehGroup_Data = m_VasetehGroupDA.GetById(_VasetehGroupId);
                        FillForm(VasetehGroup_Data);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the last-row handler, but it moves focus one row back; at the first row
        /// the focus stays and that record is reloaded.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (VasetehGroupList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;

                VasetehGroupList.DvDataGridView.MovePrev();
                int rowHandle = VasetehGroupList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle)
                {
                    if (VasetehGroupList.DvDataGridView.IsDataRow(rowHandle))
                    {
                        int _VasetehGroupId = Convert.ToInt32(VasetehGroupList.DvDataGridView.GetRowCellDisplayText(VasetehGroupList.DvDataGridView.FocusedRowHandle, VasetehGroupList.DvDataGridView.Columns["VasetehGroupId"]));

                        VasetehGroup_Data = m_VasetehGroupDA.GetById(_VasetehGroupId);
                        FillForm(VasetehGroup_Data);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the last-row handler, but it focuses the grid's first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (VasetehGroupList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;

                VasetehGroupList.DvDataGridView.MoveFirst();
                int rowHandle = VasetehGroupList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle)
                {
                    if (VasetehGroupList.DvDataGridView.IsDataRow(rowHandle))
                    {
                        int _VasetehGroupId = Convert.ToInt32(VasetehGroupList.DvDataGridView.GetRowCellDisplayText(VasetehGroupList.DvDataGridView.FocusedRowHandle, VasetehGroupList.DvDataGridView.Columns["VasetehGroupId"]));

                        VasetehGroup_Data = m_VasetehGroupDA.GetById(_VasetehGroupId);
                        FillForm(VasetehGroup_Data);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the last-row handler, but it moves focus one row forward.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (VasetehGroupList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;

                VasetehGroupList.DvDataGridView.MoveNext();
                int rowHandle = VasetehGroupList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle)
                {
                    if (VasetehGroupList.DvDataGridView.IsDataRow(rowHandle))
                    {
                        int _VasetehGroupId = Convert.ToInt32(VasetehGroupList.DvDataGridView.GetRowCellDisplayText(VasetehGroupList.DvDataGridView.FocusedRowHandle, VasetehGroupList.DvDataGridView.Columns["VasetehGroupId"]));

                        VasetehGroup_Data = m_VasetehGroupDA.GetById(_VasetehGroupId);
                        FillForm(VasetehGroup_Data);
                    }
                }
            }
        }

        #endregion
        
        /// <summary>
        /// The query runs on a worker thread, and the code after await returns to the UI thread to
        /// rebind the grid; the caller does not wait, so it goes on before the new data arrives.
        /// </summary>
        async void RefreshGrid()
        {
            var VasetehGroups = await Task.Run(() => GetVasetehGroup());
            VasetehGroupList.DvDataGridView.HideLoadingPanel();
            VasetehGroupList.DvGridControl.DataSource = VasetehGroups.ToArray();
            VasetehGroupList.DvGridControl.ForceInitialize();
        }
        private IList<Welvevik.MODEL.DTO.VasetehGroupDTO> GetVasetehGroup()
        {
            // Passes a blank clause in the argument that the save handlers fill with a where
            // condition.
            return m_VasetehGroupDA.FindDTO(" ");
        }
        #region دکمه های ثبت و انصرافف

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Clears any earlier name error so a corrected name no longer shows it.
            dxErrorProvider1.SetError(textEdit_VasetehGroupName, "");
            if (Convert.ToString(textEdit_VasetehGroupName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_VasetehGroupName, "لطفا نام گروه واسطه را وارد کنید");
                return;
            }

            // Both fields are checked before any database query runs, and the first empty one
            // stops the save.
            if (Convert.ToString(textEdit_VasetehGroupCode.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_VasetehGroupCode, "لطفا کد گروه واسطه را وارد کنید");
                return;
            }

            bool ValidState = true;
            // In new mode the duplicate checks look at every row; in edit mode they add
            // VasetehGroupId <> the current id so the record is not matched against itself.
            if (NewMode)
            {
                // Single quotes are doubled before going into the SQL literal, so a name Ali's
                // becomes 'Ali''s'.
                if (m_VasetehGroupDA.FindDTO(" where VasetehGroupName='" + Convert.ToString(textEdit_VasetehGroupName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    // A duplicate name is only a warning: Yes keeps ValidState true and the save
                    // continues, No stops it.
                    if (XtraMessageBox.Show("نام گروه واسطه تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        ValidState = true;
                    else ValidState = false;
                }
                // A duplicate code is a hard stop: it is checked only if the name step passed, and
                // a match returns without saving.
                if (ValidState)
                    if (m_VasetehGroupDA.FindDTO(" where VasetehGroupCode='" + Convert.ToString(textEdit_VasetehGroupCode.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                    {
                        XtraMessageBox.Show("کد گروه واسطه تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        ValidState = false; return;
                    }
            }
            else
            {
                if (m_VasetehGroupDA.FindDTO(" where VasetehGroupId <> " + VasetehGroup_Data.VasetehGroupId + " AND VasetehGroupName='" + Convert.ToString(textEdit_VasetehGroupName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    if (XtraMessageBox.Show("نام گروه واسطه تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        ValidState = true;
                    else ValidState = false;
                }
                if (ValidState)
                    if (m_VasetehGroupDA.FindDTO(" where VasetehGroupId <> " + VasetehGroup_Data.VasetehGroupId + " AND VasetehGroupCode='" + Convert.ToString(textEdit_VasetehGroupCode.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                    {
                        XtraMessageBox.Show("کد گروه واسطه تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        ValidState = false; return;
                    }
            }

            if (ValidState)
            {
                // Values are stored trimmed, the same as they were compared in the duplicate
                // queries.
                VasetehGroup_Data.VasetehGroupName = Convert.ToString(textEdit_VasetehGroupName.EditValue).Trim();
                VasetehGroup_Data.VasetehGroupCode = Convert.ToString(textEdit_VasetehGroupCode.EditValue).Trim();

                if (NewMode)
                {
                    m_VasetehGroupDA.Insert(VasetehGroup_Data);
                }
                else
                {
                    int countRowEffected = 0;
                    m_VasetehGroupDA.Update(VasetehGroup_Data, out countRowEffected);
                    if (countRowEffected != 0) 
                    { 
                        XtraMessageBox.Show(this, "گروه واسطه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه واسطه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه "); 
                    }
                    // After an update the form returns to new mode, so the next save after the
                    // reset inserts a record.
                    NewMode = true;
                }
                
                // Reloads the grid, proposes the next code, and swaps in an empty data object so
                // the next insert does not reuse the saved record's instance.
                RefreshGrid();
                ClearMyForm();

                VasetehGroup_Data = new VasetehGroupDATA();
                textEdit_VasetehGroupName.Select();
            }
        }

        /// <summary>
        /// Runs the same validation, duplicate checks and insert or update as the confirm handler.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_VasetehGroupName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_VasetehGroupName, "لطفا نام گروه واسطه را وارد کنید");
                return;
            }

            if (Convert.ToString(textEdit_VasetehGroupCode.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_VasetehGroupCode, "لطفا کد گروه واسطه را وارد کنید");
                return;
            }

            bool ValidState = true;
            if (NewMode)
            {
                if (m_VasetehGroupDA.FindDTO(" where VasetehGroupName='" + Convert.ToString(textEdit_VasetehGroupName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    if (XtraMessageBox.Show("نام گروه واسطه تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        ValidState = true;
                    else ValidState = false;
                }
                if (ValidState)
                    if (m_VasetehGroupDA.FindDTO(" where VasetehGroupCode='" + Convert.ToString(textEdit_VasetehGroupCode.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                    {
                        XtraMessageBox.Show("کد گروه واسطه تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        ValidState = false; return;
                    }
            }
            else
            {
                if (m_VasetehGroupDA.FindDTO(" where VasetehGroupId <> " + VasetehGroup_Data.VasetehGroupId + " AND VasetehGroupName='" + Convert.ToString(textEdit_VasetehGroupName.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                {
                    if (XtraMessageBox.Show("نام گروه واسطه تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        ValidState = true;
                    else ValidState = false;
                }
                if (ValidState)
                    if (m_VasetehGroupDA.FindDTO(" where VasetehGroupId <> " + VasetehGroup_Data.VasetehGroupId + " AND VasetehGroupCode='" + Convert.ToString(textEdit_VasetehGroupCode.EditValue).Trim().Replace("'", "''") + "'").Count > 0)
                    {
                        XtraMessageBox.Show("کد گروه واسطه تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        ValidState = false; return;
                    }
            }

            if (ValidState)
            {
                VasetehGroup_Data.VasetehGroupName = Convert.ToString(textEdit_VasetehGroupName.EditValue).Trim();
                VasetehGroup_Data.VasetehGroupCode = Convert.ToString(textEdit_VasetehGroupCode.EditValue).Trim();

                if (NewMode)
                {
                    m_VasetehGroupDA.Insert(VasetehGroup_Data);
                }
                else
                {
                    int countRowEffected = 0;
                    m_VasetehGroupDA.Update(VasetehGroup_Data, out countRowEffected);
                    if (countRowEffected != 0) 
                    { 
                        XtraMessageBox.Show(this, "گروه واسطه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه واسطه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه "); 
                    }
                    NewMode = true;
                }

                // Closes the form after a successful save instead of refreshing the grid and
                // clearing the fields; if a check fails, the form stays open.
                this.Close();
            }
        }


        #endregion
    }
}
