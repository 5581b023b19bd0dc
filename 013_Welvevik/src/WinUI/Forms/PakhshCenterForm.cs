/*
 * Edits one distribution-center record (a name and a code) in either new or edit mode. The
 * parameterless constructor starts a new record with a code proposed by the data-access object,
 * and the other constructor loads a record it is given. The navigation handlers move the focus in
 * the static grid view of PakhshCenterList and reload the record whose id is in the focused row.
 * Both button handlers validate the fields, query for duplicates through FindDTO, then insert or
 * update. NewMode and PakhshCenter_Data are the shared state that decides whether a save inserts
 * or updates and which record is excluded from duplicate checks.
 */
namespace Welvevik.WinUI.Forms
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Welvevik.MODEL.DA;
    using Welvevik.MODEL.DATA;
    using Welvevik.MODEL.DTO;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using Welvevik.WinUI.List;
    using DevExpress.XtraBars;
    using System.Threading.Tasks;

    public partial class PakhshCenterForm : Welvevik.WinUI.Forms.MyNavigatedBasedForm
    {
        /// <summary>
        /// Single data-access object used here for code suggestion, lookup by id, duplicate
        /// queries, insert and update.
        /// </summary>
        PakhshCenterDA m_PakhshCenterDA;
        /// <summary>
        /// Record bound to the form: a fresh object in new mode, the caller's object in edit mode,
        /// or the GetById result after navigation; its PakhshCenterId is what edit-mode duplicate
        /// queries exclude.
        /// </summary>
        public PakhshCenterDATA PakhshCenter_Data;
        private bool _Error = false;
        /// <summary>
        /// True makes a save call Insert and false makes it call Update; navigation sets it false
        /// and every successful update sets it back to true.
        /// </summary>
        bool NewMode;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Per-user layout file, e.g. user id 7 gives barManagerInPakhshCenterForm7.xml under
        /// SplashForm.mySaveLayoutPath; field initializers run before the constructor body, so
        /// HomePageForm.CurrentUser_Data must already be set when the form is created.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInPakhshCenterForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        public PakhshCenterForm()
        {
            this.InitializeComponent();
            this.m_PakhshCenterDA = new PakhshCenterDA();
            this.NewMode = true;
            this.PakhshCenter_Data = new PakhshCenterDATA();
            this.Text = "معرفی مرکز پخش";

            // Convert.ToString turns both null and an empty suggestion into "", so either case
            // falls back to code 1.
            this.textEdit_PakhshCenterCode.EditValue = this.m_PakhshCenterDA.RetPakhshCenterCode();
            if (Convert.ToString(this.textEdit_PakhshCenterCode.EditValue) == "")
                this.textEdit_PakhshCenterCode.EditValue = 1;  

            // Puts the cursor in the name box, the first field a user fills in.
            this.textEdit_PakhshCenterName.Select(); 
        }

        /// <summary>
        /// The passed object is kept by reference, so a save writes the new name and code straight
        /// into the caller's instance.
        /// </summary>
        public PakhshCenterForm(PakhshCenterDATA myPakhshCenterdata)
        {
            this.InitializeComponent();
            this.m_PakhshCenterDA = new PakhshCenterDA();
            this.NewMode = false;
            this.PakhshCenter_Data = myPakhshCenterdata;
            this.Text = "اصلاح مشخصات مرکز پخش";

            // Shows the existing values so an unchanged save keeps them.
            this.FillForm(this.PakhshCenter_Data);
            this.textEdit_PakhshCenterName.Select();
        }

        private void FillForm(PakhshCenterDATA myPakhshCenterdata)
        {
            this.textEdit_PakhshCenterName.EditValue = myPakhshCenterdata.PakhshCenterName;
            this.textEdit_PakhshCenterCode.EditValue = myPakhshCenterdata.PakhshCenterCode;
        }

        /// <summary>
        /// Resets the fields for another new entry, using the same code suggestion and fallback to
        /// 1 as the parameterless constructor.
        /// </summary>
        private void ClearMyForm()
        {
            this.textEdit_PakhshCenterName.EditValue = "";
            this.textEdit_PakhshCenterCode.EditValue = this.m_PakhshCenterDA.RetPakhshCenterCode();
            if (Convert.ToString(this.textEdit_PakhshCenterCode.EditValue) == "")
                this.textEdit_PakhshCenterCode.EditValue = 1;  
        }

        /// <summary>
        /// Doubles single quotes so a value such as O'Neil becomes O''Neil inside the quoted
        /// literal built for FindDTO; callers pass Convert.ToString output, which is never null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("'", "''");
        }

        private void PakhshCenterForm_Load(object sender, EventArgs e)
        {
            // Shows the title chosen by whichever constructor ran.
            this.barStaticItem_TitleText.Caption = this.Text;

            // The file is written only on close, so a user's first opening has none and keeps the
            // designer layout.
            if (File.Exists(this.myBarLayout))
                this.barManager1.RestoreLayoutFromXml(this.myBarLayout);

            // Navigation bar is shown only when editing an existing record.
            this.bar1.Visible = !this.NewMode;

            // Requires a match after the first character: IndexOf returns 0 for a match at the
            // start, which this test does not count; the comparison is ordinal and so
            // case-sensitive.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void PakhshCenterForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the per-user bar layout; a failure is shown to the user instead of escaping
            // the close event.
            try
            {
                this.barManager1.SaveLayoutToXml(this.myBarLayout);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Each of the four navigation handlers follows this pattern: switch to edit mode, move the
        /// shared list grid's focus, then load the newly focused record from the database by id.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PakhshCenterList.DvDataGridView.RowCount > 0)
            {
                // Edit mode is set before the row check, so if the focused row is not a data row
                // the form stays in edit mode with the previous record.
                this.NewMode = false;
                PakhshCenterList.DvDataGridView.MoveLast();
                int rowhandel = PakhshCenterList.DvDataGridView.FocusedRowHandle;
                // Skips an invalid handle (int.MinValue), the auto-filter row and group rows, none
                // of which carry a record id.
                if (rowhandel != int.MinValue && rowhandel != GridControl.AutoFilterRowHandle &&
                    PakhshCenterList.DvDataGridView.IsDataRow(rowhandel))
                {
                    // The id comes from the cell's display text and is parsed; the full record is
                    // then fetched by GetById rather than built from grid cells.
                    int id = Convert.ToInt32(PakhshCenterList.DvDataGridView.GetRowCellDisplayText(PakhshCenterList.DvDataGridView.FocusedRowHandle, PakhshCenterList.DvDataGridView.Columns["PakhshCenterId"]));
                    this.PakhshCenter_Data = this.m_PakhshCenterDA.GetById(id);
                    this.FillForm(this.PakhshCenter_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the last-record handler, moving one row back.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PakhshCenterList.DvDataGridView.RowCount > 0)
            {
                this.NewMode = false;
                PakhshCenterList.DvDataGridView.MovePrev();
                int rowhandel = PakhshCenterList.DvDataGridView.FocusedRowHandle;
                if (rowhandel != int.MinValue && rowhandel != GridControl.AutoFilterRowHandle &&
                    PakhshCenterList.DvDataGridView.IsDataRow(rowhandel))
                {
                    int id = Convert.ToInt32(PakhshCenterList.DvDataGridView.GetRowCellDisplayText(PakhshCenterList.DvDataGridView.FocusedRowHandle, PakhshCenterList.DvDataGridView.Columns["PakhshCenterId"]));
                    this.PakhshCenter_Data = this.m_PakhshCenterDA.GetById(id);
                    this.FillForm(this.PakhshCenter_Data);
                }
            }
        }

        /// <summary>
        /// Same steps, moving to the first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PakhshCenterList.DvDataGridView.RowCount > 0)
            {
                this.NewMode = false;
                PakhshCenterList.DvDataGridView.MoveFirst();
                int rowhandel = PakhshCenterList.DvDataGridView.FocusedRowHandle;
                if (rowhandel != int.MinValue && rowhandel != GridControl.AutoFilterRowHandle &&
                    PakhshCenterList.DvDataGridView.IsDataRow(rowhandel))
                {
                    int id = Convert.ToInt32(PakhshCenterList.DvDataGridView.GetRowCellDisplayText(PakhshCenterList.DvDataGridView.FocusedRowHandle, PakhshCenterList.DvDataGridView.Columns["PakhshCenterId"]));
                    this.PakhshCenter_Data = this.m_PakhshCenterDA.GetById(id);
                    this.FillForm(this.PakhshCenter_Data);
                }
            }
        }

        /// <summary>
        /// Same steps, moving one row forward.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PakhshCenterList.DvDataGridView.RowCount > 0)
            {
                this.NewMode = false;
                PakhshCenterList.DvDataGridView.MoveNext();
                int rowhandel = PakhshCenterList.DvDataGridView.FocusedRowHandle;
                if (rowhandel != int.MinValue && rowhandel != GridControl.AutoFilterRowHandle &&
                    PakhshCenterList.DvDataGridView.IsDataRow(rowhandel))
                {
                    int id = Convert.ToInt32(PakhshCenterList.DvDataGridView.GetRowCellDisplayText(PakhshCenterList.DvDataGridView.FocusedRowHandle, PakhshCenterList.DvDataGridView.Columns["PakhshCenterId"]));
                    this.PakhshCenter_Data = this.m_PakhshCenterDA.GetById(id);
                    this.FillForm(this.PakhshCenter_Data);
                }
            }
        }

        /// <summary>
        /// The query runs on the thread pool and the code after await resumes on the UI thread,
        /// where the grid can be updated; callers do not wait for it, so the form is cleared before
        /// the list is refreshed.
        /// </summary>
        private async void RefreshGrid()
        {
            var _ListSource = await Task.Run(() =>
            {
                return GetPakhshCenter();
            });

            PakhshCenterList.DvDataGridView.HideLoadingPanel();
            // ToArray hands the grid a fixed snapshot of the query result.
            Welvevik.WinUI.List.PakhshCenterList.DvGridControl.DataSource = _ListSource.ToArray();
            Welvevik.WinUI.List.PakhshCenterList.DvGridControl.ForceInitialize();
        }

        private IList<PakhshCenterDTO> GetPakhshCenter()
        {
            // A blank filter string, unlike the " where ..." clauses used for duplicate checks,
            // returns every record.
            return this.m_PakhshCenterDA.FindDTO(" ");
        }

        /// <summary>
        /// Confirm handler: validate, check duplicates, save, then refresh the list and reset the
        /// form for the next entry while keeping it open.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            this.dxErrorProvider1.ClearErrors();
            // Fields are checked in order and only the first empty one is flagged; whitespace-only
            // input counts as empty.
            if (Convert.ToString(this.textEdit_PakhshCenterName.EditValue).Trim() == "")
            {
                this.dxErrorProvider1.SetError(this.textEdit_PakhshCenterName, "لطفا نام مرکز پخش را وارد کنید");
                return;
            }
            if (Convert.ToString(this.textEdit_PakhshCenterCode.EditValue).Trim() == "")
            {
                this.dxErrorProvider1.SetError(this.textEdit_PakhshCenterCode, "لطفا کد مرکز پخش را وارد کنید");
                return;    
            }


            bool ok = true;

            // New records are compared against every stored record, since none of them is the
            // record being saved.
            if (this.NewMode)
            {

                // A duplicate name is a soft rule: choosing Yes keeps ok true and saving
                // continues.
                if (m_PakhshCenterDA.FindDTO(" where PakhshCenterName='" + EscapeSql(Convert.ToString(this.textEdit_PakhshCenterName.EditValue).Trim()) + "'").Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام مرکز پخش تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        ok = true;
                    else
                        ok = false;
                }

                // The code check runs only if the name was accepted; if the user chose No, ok
                // stays false and nothing is saved, leaving the form as it was.
                if (ok)
                    if (m_PakhshCenterDA.FindDTO(" where PakhshCenterCode='" + EscapeSql(Convert.ToString(this.textEdit_PakhshCenterCode.EditValue).Trim()) + "'").Count > 0)
                    {
                        // A duplicate code is a hard rule: the save stops with no override.
                        DevExpress.XtraEditors.XtraMessageBox.Show("کد مرکز پخش تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
            }
            else
            {
                // Edit mode excludes the record's own id, e.g. editing id 5 with code "12"
                // conflicts only with another row whose code is "12".
                if (m_PakhshCenterDA.FindDTO(" where PakhshCenterId <> " + PakhshCenter_Data.PakhshCenterId + " AND PakhshCenterName='" + EscapeSql(Convert.ToString(this.textEdit_PakhshCenterName.EditValue).Trim()) + "'").Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام مرکز پخش تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        ok = true;
                    else
                        ok = false;
                }

                if (ok)
                    if (m_PakhshCenterDA.FindDTO(" where PakhshCenterId <> " + PakhshCenter_Data.PakhshCenterId + " AND PakhshCenterCode='" + EscapeSql(Convert.ToString(this.textEdit_PakhshCenterCode.EditValue).Trim()) + "'").Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کد مرکز پخش تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
            }

            if (ok)
            {
                this.PakhshCenter_Data.PakhshCenterName = Convert.ToString(this.textEdit_PakhshCenterName.EditValue).Trim();
                // The code is stored as trimmed text, so the default 1 is saved as "1".
                this.PakhshCenter_Data.PakhshCenterCode = Convert.ToString(this.textEdit_PakhshCenterCode.EditValue).Trim();

                if (this.NewMode)
                {
                    m_PakhshCenterDA.Insert(this.PakhshCenter_Data);
                }
                else
                {
                    int Modified = 0;
                    // Update reports through Modified; a nonzero value triggers the message that
                    // another user changed the record, and the handler still goes on to reset the
                    // form.
                    m_PakhshCenterDA.Update(this.PakhshCenter_Data, out Modified);

                    if (Modified != 0)
                        XtraMessageBox.Show(this, "مرکز پخش مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح مرکز پخش ، فرم مربوطه را مجددا باز نمایید","خطای شبکه ");
                    // After an update the form returns to new mode, so the next save inserts.
                    this.NewMode = true;
                }
                this.RefreshGrid();
                this.ClearMyForm();
                // A fresh object keeps the next insert from reusing the just-saved instance.
                this.PakhshCenter_Data = new PakhshCenterDATA();
                this.textEdit_PakhshCenterName.Select();
            }
        }

        /// <summary>
        /// Runs the same validation, duplicate checks and save as the confirm handler, but closes
        /// the form after saving instead of refreshing the list and resetting; if validation fails
        /// or the user declines, the form stays open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            this.dxErrorProvider1.ClearErrors();
            if (Convert.ToString(this.textEdit_PakhshCenterName.EditValue).Trim() == "")
            {
                this.dxErrorProvider1.SetError(this.textEdit_PakhshCenterName, "لطفا نام مرکز پخش را وارد کنید");
                return;
            }
            if (Convert.ToString(this.textEdit_PakhshCenterCode.EditValue).Trim() == "")
            {
                this.dxErrorProvider1.SetError(this.textEdit_PakhshCenterCode, "لطفا کد مرکز پخش را وارد کنید");
                return;
            }
            bool ok = true;

            if (this.NewMode)
            {

                if (m_PakhshCenterDA.FindDTO(" where PakhshCenterName='" + EscapeSql(Convert.ToString(this.textEdit_PakhshCenterName.EditValue).Trim()) + "'").Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام مرکز پخش تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        ok = true;
                    else
                        ok = false;
                }

                if (ok)
                    if (m_PakhshCenterDA.FindDTO(" where PakhshCenterCode='" + EscapeSql(Convert.ToString(this.textEdit_PakhshCenterCode.EditValue).Trim()) + "'").Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کد مرکز پخش تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
            }
            else
            {
                if (m_PakhshCenterDA.FindDTO(" where PakhshCenterId <> " + PakhshCenter_Data.PakhshCenterId + " AND PakhshCenterName='" + EscapeSql(Convert.ToString(this.textEdit_PakhshCenterName.EditValue).Trim()) + "'").Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام مرکز پخش تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        ok = true;
                    else
                        ok = false;
                }

                if (ok)
                    if (m_PakhshCenterDA.FindDTO(" where PakhshCenterId <> " + PakhshCenter_Data.PakhshCenterId + " AND PakhshCenterCode='" + EscapeSql(Convert.ToString(this.textEdit_PakhshCenterCode.EditValue).Trim()) + "'").Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کد مرکز پخش تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
            }

            if (ok)
            {
                this.PakhshCenter_Data.PakhshCenterName = Convert.ToString(this.textEdit_PakhshCenterName.EditValue).Trim();
                this.PakhshCenter_Data.PakhshCenterCode = Convert.ToString(this.textEdit_PakhshCenterCode.EditValue).Trim();

                if (this.NewMode)
                {
                    m_PakhshCenterDA.Insert(this.PakhshCenter_Data);
                }
                else
                {
                    int Modified = 0;
                    m_PakhshCenterDA.Update(this.PakhshCenter_Data, out Modified);

                    if (Modified != 0)
                        XtraMessageBox.Show(this, "مرکز پخش مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح مرکز پخش ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    this.NewMode = true;
                }
                // Reached only after a save.
                this.Close();
            }
        }
    }
}
