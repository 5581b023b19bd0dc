/*
 * Edits one meeting reason's text, either creating a new record (parameterless constructor) or
 * changing one passed in, with NewMode choosing between Insert and Update. The bar buttons move
 * the focus in MeetingReasonList.DvDataGridView, load the focused row's record by id through
 * m_MeetingReasonDA.GetById into MeetingReason_Data, and show it in the editor. Both bottom-button
 * handlers check that the text is not blank, ask for confirmation when a new reason matches an
 * existing one, write the record, and reload the list grid in the background.
 * simpleButton_Taeed_Click then clears the form for another entry, while
 * simpleButton_Enseraf_Click closes it. The bar layout is restored on Load and saved on close to a
 * per-user XML file.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class MeetingReasonForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// The path joins the shared layout folder with the current user's id, so each user keeps a
        /// separate bar layout; as a field initializer it is built when the form is constructed,
        /// before either constructor body runs.
        /// </summary>
        private readonly string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInMeetingReasonForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        MeetingReasonDA m_MeetingReasonDA;
        public MeetingReasonDATA MeetingReason_Data;
        bool _Error;
        /// <summary>
        /// True selects Insert, false selects Update; it also limits the duplicate prompt to new
        /// reasons and hides bar1 on Load.
        /// </summary>
        bool NewMode;
        CommonDA m_CommonDA;

        /// <summary>
        /// Starts in new-record mode with an empty data object, so the first save inserts.
        /// </summary>
        public MeetingReasonForm()
        {
            InitializeComponent();
            m_MeetingReasonDA = new MeetingReasonDA();
            NewMode = true;
            MeetingReason_Data = new MeetingReasonDATA();
            Text = "معرفی علت جدید";
            textEdit_Reason.Select();
        }

        /// <summary>
        /// Starts in edit mode on the given record and shows its Reason before the form is
        /// displayed.
        /// </summary>
        public MeetingReasonForm(MeetingReasonDATA myMeetingReasondata)
        {
            InitializeComponent();
            m_MeetingReasonDA = new MeetingReasonDA();
            NewMode = false;
            MeetingReason_Data = myMeetingReasondata;
            Text = "اصلاح مشخصات علت";
            FillForm(MeetingReason_Data);
            textEdit_Reason.Select();
        }

        /// <summary>
        /// Copies only Reason into the editor; no other field of the record is shown.
        /// </summary>
        private void FillForm(MeetingReasonDATA myMeetingReasondata)
        {
            textEdit_Reason.EditValue = myMeetingReasondata.Reason;
        }

        private void ClearMyForm()
        {
            textEdit_Reason.EditValue = "";
        }

        private void MeetingReasonForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;
            // A layout is restored only if an earlier close saved one; otherwise the designer
            // layout is used.
            if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);
            // The navigation bar is hidden for new entries and shown when editing.
            bar1.Visible = !NewMode;
            // TopMost is set only when the ordinal, case-sensitive search finds "TopMost" in
            // SplashForm._Kit at an index above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

        }

        private void MeetingReasonForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // A failed save is reported in a message box instead of being thrown, because the
                // form is already closing.
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each of the four navigation handlers works the same way. It does nothing on an empty
            // grid, switches to edit mode, and moves the focus. Only when the focused handle is a
            // real data row (not the invalid or auto-filter handle) does it read MeetingReasonId,
            // reload the record from the database and refill the editor.
            if (MeetingReasonList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                MeetingReasonList.DvDataGridView.MoveLast();
                int _RowHandle = MeetingReasonList.DvDataGridView.FocusedRowHandle;
                if (_RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                            _RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                            MeetingReasonList.DvDataGridView.IsDataRow(_RowHandle))
                {
                    // The id is parsed from the cell's display text, so Convert.ToInt32 throws a
                    // FormatException if that column does not display as a plain integer.
                    int _MeetingReasonId = Convert.ToInt32(MeetingReasonList.DvDataGridView.GetRowCellDisplayText(
                        MeetingReasonList.DvDataGridView.FocusedRowHandle, "MeetingReasonId"));
                    MeetingReason_Data = m_MeetingReasonDA.GetById(_MeetingReasonId);
                    FillForm(MeetingReason_Data);
                }

            }
        }

        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MeetingReasonList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                MeetingReasonList.DvDataGridView.MovePrev();
                int _RowHandle = MeetingReasonList.DvDataGridView.FocusedRowHandle;
                if (_RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                            _RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                            MeetingReasonList.DvDataGridView.IsDataRow(_RowHandle))
                {
                    int _MeetingReasonId = Convert.ToInt32(MeetingReasonList.DvDataGridView.GetRowCellDisplayText(
                        MeetingReasonList.DvDataGridView.FocusedRowHandle, "MeetingReasonId"));
                    MeetingReason_Data = m_MeetingReasonDA.GetById(_MeetingReasonId);
                    FillForm(MeetingReason_Data);
                }

            }
        }

        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MeetingReasonList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                MeetingReasonList.DvDataGridView.MoveFirst();
                int _RowHandle = MeetingReasonList.DvDataGridView.FocusedRowHandle;
                if (_RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                            _RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                            MeetingReasonList.DvDataGridView.IsDataRow(_RowHandle))
                {
                    int _MeetingReasonId = Convert.ToInt32(MeetingReasonList.DvDataGridView.GetRowCellDisplayText(
                        MeetingReasonList.DvDataGridView.FocusedRowHandle, "MeetingReasonId"));
                    MeetingReason_Data = m_MeetingReasonDA.GetById(_MeetingReasonId);
                    FillForm(MeetingReason_Data);
                }

            }
        }

        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MeetingReasonList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                MeetingReasonList.DvDataGridView.MoveNext();
                int _RowHandle = MeetingReasonList.DvDataGridView.FocusedRowHandle;
                if (_RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                            _RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                            MeetingReasonList.DvDataGridView.IsDataRow(_RowHandle))
                {
                    int _MeetingReasonId = Convert.ToInt32(MeetingReasonList.DvDataGridView.GetRowCellDisplayText(
                        MeetingReasonList.DvDataGridView.FocusedRowHandle, "MeetingReasonId"));
                    MeetingReason_Data = m_MeetingReasonDA.GetById(_MeetingReasonId);
                    FillForm(MeetingReason_Data);
                }

            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;


            // Convert.ToString turns a null EditValue into "", so both null and whitespace-only
            // text are rejected here and nothing is written.
            if (Convert.ToString(textEdit_Reason.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_Reason, "لطفا نام علت را وارد کنید");
                return;
            }



            // Defaults to true, so edits and reasons with no existing match are saved without a
            // prompt.
            bool myStart = true;
            // The duplicate check only runs for new reasons. The reason is passed as a parameter,
            // and the comparison is on the raw editor text, before SafeFarsiStr is applied.
            if (m_MeetingReasonDA.FindDTO(" where Reason=@Reason", new SqlParameter("@Reason", Convert.ToString(textEdit_Reason.EditValue))).Count > 0 &&
                NewMode)
            {
                // OK saves the duplicate anyway; Cancel sets myStart to false, so nothing is
                // written and the text stays in the editor.
                if (XtraMessageBox.Show(
                        "نام علت تکراری است . آیا ثبت شود ؟", " ",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    myStart = true;
                }
                else myStart = false;
            }

            if (!_Error)
            {
                if (myStart)
                {


                    // EditValue cannot be null here, because the blank check above returned for
                    // null. The stored value is the text after SafeFarsiStr.
                    MeetingReason_Data.Reason = SafeFarsiStr(Convert.ToString(textEdit_Reason.EditValue.ToString()));

                    if (NewMode)
                    {
                        m_MeetingReasonDA.Insert(MeetingReason_Data);
                    }
                    else
                    {
                        int _RowAffected;
                        // Update returns the affected-row count through the out parameter, and a
                        // nonzero count shows the message box below.
                        m_MeetingReasonDA.Update(MeetingReason_Data, out _RowAffected);
                        if (_RowAffected != 0)
                        {
                            XtraMessageBox.Show(this,
                                "علت مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                                "\nلطفا فرم را بسته و جهت اصلاح علت ، فرم مربوطه را مجددا باز نمایید",
                                "خطای شبکه ");
                        }

                        // After an update the form goes back to new-record mode, so the next save
                        // inserts unless navigation is used first.
                        NewMode = true;
                    }

                    // RefreshGrid is async void and is not awaited, so clearing the form runs
                    // before the grid reload finishes.
                    RefreshGrid();


                    ClearMyForm();
                    // A fresh object keeps the next insert from reusing the fields of the record
                    // just saved.
                    MeetingReason_Data = new MeetingReasonDATA();
                    textEdit_Reason.Select();


                }
            }
        }

        private async void RefreshGrid()
        {
            // GetData runs on the thread pool. The continuation resumes on the UI thread through
            // the WinForms synchronization context, so the grid updates below run there.
            DataSet myDs = await System.Threading.Tasks.Task.Run(() => GetData());
            MeetingReasonList.DvDataGridView.HideLoadingPanel();
            // DataSet.Tables returns null for a missing name, so if the result has no
            // "MeetingReasonDT" table the grid is left unbound.
            MeetingReasonList.DvGridControl.DataSource = myDs.Tables["MeetingReasonDT"];
            MeetingReasonList.DvGridControl.ForceInitialize();

        }

        /// <summary>
        /// Runs off the UI thread, so it must not touch any control.
        /// </summary>
        private DataSet GetData()
        {
            return m_MeetingReasonDA.FindDataSetDTO(" ");
        }





        /// <summary>
        /// Uses the same validation, duplicate prompt and save as simpleButton_Taeed_Click, but
        /// closes the form afterwards. If the text is blank or the duplicate prompt is cancelled,
        /// the form stays open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {

            _Error = false;


            if (Convert.ToString(textEdit_Reason.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_Reason, "لطفا نام علت را وارد کنید");
                return;
            }



            bool myStart = true;
            if (m_MeetingReasonDA.FindDTO(" where Reason=@Reason", new SqlParameter("@Reason", Convert.ToString(textEdit_Reason.EditValue))).Count >
                0 && NewMode)
            {
                if (XtraMessageBox.Show(
                        "نام علت تکراری است . آیا ثبت شود ؟", " ",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    myStart = true;
                }
                else myStart = false;
            }

            if (!_Error)
            {
                if (myStart)
                {


                    MeetingReason_Data.Reason = SafeFarsiStr(Convert.ToString(textEdit_Reason.EditValue.ToString()));

                    if (NewMode)
                    {
                        m_MeetingReasonDA.Insert(MeetingReason_Data);
                    }
                    else
                    {
                        int _RowAffected;
                        m_MeetingReasonDA.Update(MeetingReason_Data, out _RowAffected);
                        if (_RowAffected != 0)
                        {
                            XtraMessageBox.Show(this,
                                "علت مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                                "\nلطفا فرم را بسته و جهت اصلاح علت ، فرم مربوطه را مجددا باز نمایید",
                                "خطای شبکه ");
                        }

                        NewMode = true;
                    }

                    RefreshGrid();

                    // Closing raises FormClosed, which saves the bar layout. The pending
                    // RefreshGrid still updates MeetingReasonList after this form closes.
                    Close();
                }
            }
        }



    }
}
