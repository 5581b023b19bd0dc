/*
 * Edits one meeting-subject record. The constructor chosen decides whether the form starts in new
 * or edit mode. Load restores a per-user toolbar layout and FormClosed saves it back. The four
 * navigation buttons move focus in the shared MeetingSubjectList grid and reload the focused row's
 * record by id. Both bottom buttons reject empty text, ask about duplicate names in new mode, then
 * insert or update and reload the grid in the background; Taeed clears the form for another entry
 * while Enseraf closes it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using Welvevik.WinUI.List;
using System.Linq;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
	public partial class MeetingSubjectForm : MyNavigatedBasedForm
	{
        /// <summary>
        /// Data-access object behind every lookup, insert, update and grid reload in this form.
        /// </summary>
        MeetingSubjectDA m_MeetingSubjectDA;
        /// <summary>
        /// Record bound to the form; its MeetingSubjectId picks the row Update writes, and it is
        /// replaced on navigation and after each save.
        /// </summary>
        public MeetingSubjectDATA MeetingSubject_Data;
        private bool _Error;
        /// <summary>
        /// When true, saving inserts and the duplicate prompt can appear; it also hides bar1 at
        /// load.
        /// </summary>
        private bool NewMode;
        CommonDA m_CommonDA;
        /// <summary>
        /// Evaluated during construction, so SplashForm.mySaveLayoutPath and
        /// HomePageForm.CurrentUser_Data must already be set; for user id 7 the file name ends in
        /// barManagerInMeetingSubjectForm7.xml.
        /// </summary>
        string myBarLayout = SplashForm.mySaveLayoutPath + @"\" + "barManagerInMeetingSubjectForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// New-entry constructor: starts with an empty record, so the first save inserts.
        /// </summary>
        public MeetingSubjectForm()
        {
            InitializeComponent();

            m_MeetingSubjectDA = new MeetingSubjectDA();
            NewMode = true;
            MeetingSubject_Data = new MeetingSubjectDATA();
            Text = "معرفی موضوع جدید";
            textEdit_Subject.Select();
        }
        /// <summary>
        /// Edit constructor: keeps the caller's record and shows its subject before the form is
        /// displayed.
        /// </summary>
        public MeetingSubjectForm(MeetingSubjectDATA myMeetingSubjectdata)
        {
            InitializeComponent();
            m_MeetingSubjectDA = new MeetingSubjectDA();
            NewMode = false;
            MeetingSubject_Data = myMeetingSubjectdata;
            Text = "اصلاح مشخصات موضوع";
            FillForm(MeetingSubject_Data);
            textEdit_Subject.Select();
        }
        /// <summary>
        /// Copies only Subject into the editor; no other record fields appear on this form.
        /// </summary>
        private void FillForm(MeetingSubjectDATA myMeetingSubjectdata)
        {
            textEdit_Subject.EditValue = myMeetingSubjectdata.Subject;
        }
        private void ClearMyForm()
        {
            textEdit_Subject.EditValue = "";
        }

        /// <summary>
        /// The title bar caption mirrors Text, which the constructor has already set.
        /// </summary>
        private void MeetingSubjectForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;
            if (System.IO.File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // Navigation buttons are only reachable when editing an existing record.
            bar1.Visible = !NewMode;
            // TopMost is set only when IndexOf finds "TopMost" at a position greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// A failed layout save is reported in a message box and not rethrown, so closing still
        /// completes.
        /// </summary>
        private void MeetingSubjectForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }
        }
        /// <summary>
        /// On an empty grid nothing happens; otherwise the form switches to edit mode and loads the
        /// last row's record fresh from the database via GetById rather than from the grid cells.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MeetingSubjectList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                MeetingSubjectList.DvDataGridView.MoveLast();
                int myindex = MeetingSubjectList.DvDataGridView.FocusedRowHandle;
                // Rows with handles int.MinValue or -2147483646, and any non-data row, leave the
                // current record unchanged.
                if (myindex != int.MinValue &&
                    myindex != -2147483646 &&
                    MeetingSubjectList.DvDataGridView.IsDataRow(myindex))
                {
                    // The id is read from the column's display text, so Convert.ToInt32 throws if
                    // that text is not an integer.
                    int id = Convert.ToInt32(MeetingSubjectList.DvDataGridView.GetRowCellDisplayText(
                        MeetingSubjectList.DvDataGridView.FocusedRowHandle,
                        MeetingSubjectList.DvDataGridView.Columns["MeetingSubjectId"]));
                    MeetingSubject_Data = m_MeetingSubjectDA.GetById(id);
                    FillForm(MeetingSubject_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, with MovePrev as the only difference.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MeetingSubjectList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                MeetingSubjectList.DvDataGridView.MovePrev();
                int myindex = MeetingSubjectList.DvDataGridView.FocusedRowHandle;
                if (myindex != int.MinValue &&
                    myindex != -2147483646 &&
                    MeetingSubjectList.DvDataGridView.IsDataRow(myindex))
                {
                    int id = Convert.ToInt32(MeetingSubjectList.DvDataGridView.GetRowCellDisplayText(
                        MeetingSubjectList.DvDataGridView.FocusedRowHandle,
                        MeetingSubjectList.DvDataGridView.Columns["MeetingSubjectId"]));
                    MeetingSubject_Data = m_MeetingSubjectDA.GetById(id);
                    FillForm(MeetingSubject_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, with MoveFirst as the only difference.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MeetingSubjectList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                MeetingSubjectList.DvDataGridView.MoveFirst();
                int myindex = MeetingSubjectList.DvDataGridView.FocusedRowHandle;
                if (myindex != int.MinValue &&
                    myindex != -2147483646 &&
                    MeetingSubjectList.DvDataGridView.IsDataRow(myindex))
                {
                    int id = Convert.ToInt32(MeetingSubjectList.DvDataGridView.GetRowCellDisplayText(
                        MeetingSubjectList.DvDataGridView.FocusedRowHandle,
                        MeetingSubjectList.DvDataGridView.Columns["MeetingSubjectId"]));
                    MeetingSubject_Data = m_MeetingSubjectDA.GetById(id);
                    FillForm(MeetingSubject_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, with MoveNext as the only difference.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MeetingSubjectList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                MeetingSubjectList.DvDataGridView.MoveNext();
                int myindex = MeetingSubjectList.DvDataGridView.FocusedRowHandle;
                if (myindex != int.MinValue &&
                    myindex != -2147483646 &&
                    MeetingSubjectList.DvDataGridView.IsDataRow(myindex))
                {
                    int id = Convert.ToInt32(MeetingSubjectList.DvDataGridView.GetRowCellDisplayText(
                        MeetingSubjectList.DvDataGridView.FocusedRowHandle,
                        MeetingSubjectList.DvDataGridView.Columns["MeetingSubjectId"]));
                    MeetingSubject_Data = m_MeetingSubjectDA.GetById(id);
                    FillForm(MeetingSubject_Data);
                }
            }
        }

        /// <summary>
        /// Saves the record and keeps the form open for the next entry.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            this._Error = false;
            // Convert.ToString turns a null EditValue into an empty string, so blank, null and
            // whitespace-only input all stop here with an error icon.
            if (Convert.ToString(textEdit_Subject.EditValue).Trim() == "")
            {
                this._Error = true;
                dxErrorProvider1.SetError(textEdit_Subject, "لطفا نام موضوع را وارد کنید");
                return;
            }

            bool myResultub = true;
            // Single quotes are doubled inside the SQL literal, so an input of O'Neil is sent as
            // O''Neil. FindDTO runs before NewMode is tested, but only new mode can prompt.
            if (m_MeetingSubjectDA.FindDTO(" where Subject='" + Convert.ToString(textEdit_Subject.EditValue).Replace("'", "''") + "'").Count > 0 && NewMode)
            {
                // Choosing OK saves the duplicate anyway; Cancel leaves the form and record
                // untouched.
                if (XtraMessageBox.Show("نام موضوع تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    myResultub = true;
                }
                else
                {
                    myResultub = false;
                }
            }
            if (!this._Error)
            {
                if (myResultub)
                {
                    int id = MeetingSubject_Data.MeetingSubjectId;
                    // The stored subject is the text after SafeFarsiStr, not the raw editor value.
                    MeetingSubject_Data.Subject = SafeFarsiStr(Convert.ToString(textEdit_Subject.EditValue));

                    if (NewMode)
                    {
                        m_MeetingSubjectDA.Insert(MeetingSubject_Data);
                    }
                    else
                    {
                        int verr;
                        // A nonzero verr triggers the message below, and the reset steps still run
                        // afterwards.
                        m_MeetingSubjectDA.Update(MeetingSubject_Data, out verr);
                        if (verr != 0)
                        {
                            XtraMessageBox.Show(this, "موضوع مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح موضوع ، فرم مربوطه را مجددا باز نمایید",
                                "خطای شبکه ");
                        }

                        // Returns to new mode, so the next save inserts unless the user navigates
                        // again.
                        NewMode = true;
                    }
                    // RefreshGrid is not awaited, so the form is cleared before the grid finishes
                    // reloading.
                    RefreshGrid();
                    ClearMyForm();
                    // A fresh record keeps the next insert from reusing the object that was just
                    // saved.
                    MeetingSubject_Data = new MeetingSubjectDATA();
                    textEdit_Subject.Select();
                }
            }
        }

        /// <summary>
        /// GetData runs on a worker thread; after the await, the code continues on the UI thread to
        /// bind the MeetingSubjectDT table and initialize the grid.
        /// </summary>
        private async void RefreshGrid()
        {
            DataSet ds = await Task.Run(() => GetData());

            MeetingSubjectList.DvDataGridView.HideLoadingPanel();
            MeetingSubjectList.DvGridControl.DataSource = ds.Tables["MeetingSubjectDT"];

            MeetingSubjectList.DvGridControl.ForceInitialize();
        }
        /// <summary>
        /// Called from Task.Run, so it must not touch any controls.
        /// </summary>
        private DataSet GetData()
        {
            return m_MeetingSubjectDA.FindDataSetDTO(" ");
        }

        /// <summary>
        /// Same validation, duplicate prompt and save as Taeed, but the form closes instead of
        /// clearing after a successful save.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {

            this._Error = false;
            if (Convert.ToString(textEdit_Subject.EditValue).Trim() == "")
            {
                this._Error = true;
                dxErrorProvider1.SetError(textEdit_Subject, "لطفا نام موضوع را وارد کنید");
                return;
            }

            bool myResultub = true;
            if (m_MeetingSubjectDA.FindDTO(" where Subject='" + Convert.ToString(textEdit_Subject.EditValue).Replace("'", "''") + "'").Count > 0 && NewMode)
            {
                if (XtraMessageBox.Show("نام موضوع تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    myResultub = true;
                }
                else
                {
                    myResultub = false;
                }
            }
            if (!this._Error)
            {
                if (myResultub)
                {
                    int id = MeetingSubject_Data.MeetingSubjectId;
                    MeetingSubject_Data.Subject = SafeFarsiStr(Convert.ToString(textEdit_Subject.EditValue));

                    if (NewMode)
                    {
                        m_MeetingSubjectDA.Insert(MeetingSubject_Data);
                    }
                    else
                    {
                        int verr;
                        m_MeetingSubjectDA.Update(MeetingSubject_Data, out verr);
                        if (verr != 0)
                        {
                            XtraMessageBox.Show(this, "موضوع مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح موضوع ، فرم مربوطه را مجددا باز نمایید",
                                "خطای شبکه ");
                        }

                        NewMode = true;
                    }
                    RefreshGrid();
                    // Closing raises FormClosed, which saves the toolbar layout, while the grid
                    // reload still completes on MeetingSubjectList.
                    Close();
                }
            }
        }
    }
}
