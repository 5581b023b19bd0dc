/*
 * Provides the dialog that creates or edits one daily note for an employee. The parameterless
 * constructor prepares a new note with today's date, a time from CommonDA, and the first active
 * employee and first subject, while the other constructor fills the controls from an existing
 * note. Both fill the two lookups from queries for active personnel customers and for the NoteMozo
 * table. On confirmation, simpleButton_Taeed_Click validates the inputs and copies them into
 * my_UserDailyNote, and the _Error flag it sets lets UserDailyNoteForm_FormClosing cancel the
 * close when validation failed. The two "..." buttons open list dialogs and then reload the
 * matching lookup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

// ReSharper disable InconsistentNaming

namespace Welvevik.WinUI.Forms
{
    public partial class UserDailyNoteForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Note being created or edited; simpleButton_Taeed_Click writes the validated values into
        /// it, so the caller reads the result here after the dialog.
        /// </summary>
        public UserDailyNoteDATA my_UserDailyNote;
        private readonly NoteMozoDA m_NoteMozoDA;
        private readonly CommonDA m_CommonDA;

        private readonly CustomerDA m_CustomerDA;
        /// <summary>
        /// Set by simpleButton_Taeed_Click when a check fails and consumed once by
        /// UserDailyNoteForm_FormClosing, which cancels the close while it is true and then resets
        /// it.
        /// </summary>
        private bool _Error;

        /// <summary>
        /// Builds a blank note with defaults: the private note type, today's date, the time from
        /// CommonDA and the first row of each lookup when its list is not empty; with an empty list
        /// the lookup stays null and confirmation will stop on it.
        /// </summary>
        public UserDailyNoteForm()
        {
            InitializeComponent();
            m_NoteMozoDA = new NoteMozoDA();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();

            my_UserDailyNote = new UserDailyNoteDATA();

            Text = "ثبت یادداشت";

            radioGroup_NoteType.SelectedIndex = 0;

            // Setting EditValue raises dateEdit_NoteDate_EditValueChanged, already wired by
            // InitializeComponent, so the day label is filled here; the same happens in the edit
            // constructor.
            dateEdit_NoteDate.EditValue = DateTime.Now;

            var _timeServer = m_CommonDA.CurrentTimeLong();
            timeEdit_NoteTime.EditValue = _timeServer;

            // Only customers flagged as personnel and active are offered; the same filter is
            // repeated whenever the employee list dialog closes.
            var myListKarmand =
                m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
            lookUpEdit_Karmand.Properties.DataSource = myListKarmand;
            lookUpEdit_Karmand.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Karmand.Properties.ValueMember = "CustomerId";
            if (myListKarmand.Count > 0)
                lookUpEdit_Karmand.EditValue = myListKarmand[0].CustomerId;

            var _ds = m_NoteMozoDA.FindAllNoteMozo();
            lookUpEdit_NoteMozo.Properties.DataSource = _ds.Tables["NoteMozo"];
            lookUpEdit_NoteMozo.Properties.DisplayMember = "NoteMozoName";
            lookUpEdit_NoteMozo.Properties.ValueMember = "NoteMozoId";
            if (_ds.Tables["NoteMozo"].Rows.Count > 0)
                lookUpEdit_NoteMozo.EditValue = _ds.Tables["NoteMozo"].Rows[0]["NoteMozoId"];
            _ds = null;

            dateEdit_NoteDate.Select();
        }

        /// <summary>
        /// Edit mode keeps the passed note, so confirming writes back into it; index 1 of the radio
        /// group means a public note and index 0 a private one.
        /// </summary>
        public UserDailyNoteForm(UserDailyNoteDATA _my_UserDailyNote)
        {
            InitializeComponent();
            m_NoteMozoDA = new NoteMozoDA();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();

            my_UserDailyNote = _my_UserDailyNote;

            Text = "اصلاح یادداشت";


            var myListKarmand =
                m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
            lookUpEdit_Karmand.Properties.DataSource = myListKarmand;
            lookUpEdit_Karmand.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Karmand.Properties.ValueMember = "CustomerId";
            lookUpEdit_Karmand.EditValue = my_UserDailyNote.KarmandId;

            var _ds = m_NoteMozoDA.FindAllNoteMozo();
            lookUpEdit_NoteMozo.Properties.DataSource = _ds.Tables["NoteMozo"];
            lookUpEdit_NoteMozo.Properties.DisplayMember = "NoteMozoName";
            lookUpEdit_NoteMozo.Properties.ValueMember = "NoteMozoId";
            lookUpEdit_NoteMozo.EditValue = my_UserDailyNote.NoteMozoId;
            _ds = null;

            if (my_UserDailyNote.PublicNote)
                radioGroup_NoteType.SelectedIndex = 1;
            else
                radioGroup_NoteType.SelectedIndex = 0;

            dateEdit_NoteDate.EditValue = my_UserDailyNote.NoteDate;
            timeEdit_NoteTime.EditValue = my_UserDailyNote.NoteTime;
            memoEdit_Sharh.EditValue = my_UserDailyNote.Sharh;

            dateEdit_NoteDate.Select();
        }

        private void UserDailyNoteForm_Load(object sender, EventArgs e)
        {
            // The form stays on top only when "TopMost" appears in SplashForm._Kit after its first
            // character, because IndexOf returns 0 for a match at the very start and the test
            // needs more than 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }

        /// <summary>
        /// Clears the flag so a cancel click never blocks the form from closing.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        /// <summary>
        /// Checks employee, subject and description in that order and stops at the first missing
        /// one, marking it with dxErrorProvider1 and setting _Error. The description fails for null
        /// or whitespace-only text, since Convert.ToString gives an empty string for null and the
        /// value is trimmed.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            if (lookUpEdit_Karmand.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Karmand, "لطفا نام کارمند را مشخص نمایید");
                _Error = true;
                return;
            }

            if (lookUpEdit_NoteMozo.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_NoteMozo, "لطفا موضوع یادداشت را مشخص نمایید");
                _Error = true;
                return;
            }

            if (Convert.ToString(memoEdit_Sharh.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(memoEdit_Sharh, "لطفا شرح یادداشت را وارد نمایید");
                _Error = true;
                return;
            }

            my_UserDailyNote.PublicNote = radioGroup_NoteType.SelectedIndex == 1;
            my_UserDailyNote.KarmandId = Convert.ToInt32(lookUpEdit_Karmand.EditValue);
            // The date is converted from the editor's displayed text, not its EditValue, and the
            // day name stored below is derived from this converted date.
            my_UserDailyNote.NoteDate = m_CommonDA.ShamsiToMiladi(dateEdit_NoteDate.Text);

            // Hours and minutes are zero-padded to two digits, so 9:05 gives "09" and "05" and the
            // stored time is "09:05"; seconds are dropped.
            var myTime = Convert.ToDateTime(timeEdit_NoteTime.EditValue);
            var _Hour = myTime.Hour.ToString();
            if (_Hour.Length == 1)
                _Hour = "0" + _Hour;
            var _Minute = myTime.Minute.ToString();
            if (_Minute.Length == 1)
                _Minute = "0" + _Minute;

            my_UserDailyNote.NoteTime = _Hour + ":" + _Minute;
            my_UserDailyNote.NoteDay = m_CommonDA.RetDayOfWeak(my_UserDailyNote.NoteDate);
            my_UserDailyNote.NoteMozoId = Convert.ToInt32(lookUpEdit_NoteMozo.EditValue);
            my_UserDailyNote.Sharh = Convert.ToString(memoEdit_Sharh.EditValue).Trim();
        }

        private void UserDailyNoteForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }

        private void lookUpEdit_Karmand_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Opens the list only while the employee lookup is enabled.
        /// </summary>
        private void simpleButton_Karmand_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Karmand.Enabled)
                KarmandButtonClick("FullName", "لیست کارمندان", " Where (dbo.Customer.Personel=1) AND (dbo.Customer.IsActive=1) ");
        }

        /// <summary>
        /// After the list dialog closes, the employee list is re-queried with the same filter so
        /// the lookup reflects the table as it is then. On OK the chosen customer is selected if
        /// its id is positive, otherwise the lookup is cleared; on any other result the first
        /// employee is selected. An empty list clears the lookup in both cases.
        /// </summary>
        private void KarmandButtonClick(string fullname, string myCaptionForm, string myCriteria)
        {
            var _form = new VasetehListForm(true, fullname, myCaptionForm, myCriteria);
            if (_form.ShowDialog() == DialogResult.OK)
            {
                var myList =
                    m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
                lookUpEdit_Karmand.Properties.DataSource = myList;
                lookUpEdit_Karmand.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Karmand.Properties.ValueMember = "CustomerId";
                if (myList.Count > 0)
                {
                    if (_form.myCustomerData.CustomerId > 0)
                        lookUpEdit_Karmand.EditValue = _form.myCustomerData.CustomerId;
                    else
                    {
                        lookUpEdit_Karmand.Properties.DataSource = null;
                        lookUpEdit_Karmand.EditValue = null;
                    }
                }
                else
                {
                    lookUpEdit_Karmand.Properties.DataSource = null;
                    lookUpEdit_Karmand.EditValue = null;
                }
            }
            else
            {
                var myList =
                    m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
                lookUpEdit_Karmand.Properties.DataSource = myList;
                lookUpEdit_Karmand.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Karmand.Properties.ValueMember = "CustomerId";
                if (myList.Count > 0)
                    lookUpEdit_Karmand.EditValue = myList[0].CustomerId;
                else
                {
                    lookUpEdit_Karmand.Properties.DataSource = null;
                    lookUpEdit_Karmand.EditValue = null;
                }
            }
        }

        private void lookUpEdit_NoteMozo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void simpleButton_NoteMozo_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_NoteMozo.Enabled)
                NoteMozoButtonClick();
        }

        /// <summary>
        /// Mirrors KarmandButtonClick for subjects: on OK the subject returned by the list is
        /// selected, or the first row when it returned none; on any other result the first row is
        /// selected, and an empty table clears the lookup.
        /// </summary>
        private void NoteMozoButtonClick()
        {
            var _form = new NoteMozoList(true);
            if (_form.ShowDialog() == DialogResult.OK)
            {
                var _ds = m_NoteMozoDA.FindAllNoteMozo();
                lookUpEdit_NoteMozo.Properties.DataSource = _ds.Tables["NoteMozo"];
                lookUpEdit_NoteMozo.Properties.DisplayMember = "NoteMozoName";
                lookUpEdit_NoteMozo.Properties.ValueMember = "NoteMozoId";
                if (_ds.Tables["NoteMozo"].Rows.Count > 0)
                {
                    if (_form.My_NoteMozo != null)
                        lookUpEdit_NoteMozo.EditValue = _form.My_NoteMozo.NoteMozoId;
                    else
                        lookUpEdit_NoteMozo.EditValue = _ds.Tables["NoteMozo"].Rows[0]["NoteMozoId"];
                }
                else
                {
                    lookUpEdit_NoteMozo.Properties.DataSource = null;
                    lookUpEdit_NoteMozo.EditValue = null;
                }
            }
            else
            {
                var _ds = m_NoteMozoDA.FindAllNoteMozo();
                lookUpEdit_NoteMozo.Properties.DataSource = _ds.Tables["NoteMozo"];
                lookUpEdit_NoteMozo.Properties.DisplayMember = "NoteMozoName";
                lookUpEdit_NoteMozo.Properties.ValueMember = "NoteMozoId";
                if (_ds.Tables["NoteMozo"].Rows.Count > 0)
                    lookUpEdit_NoteMozo.EditValue = _ds.Tables["NoteMozo"].Rows[0]["NoteMozoId"];
                else
                {
                    lookUpEdit_NoteMozo.Properties.DataSource = null;
                    lookUpEdit_NoteMozo.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Converts the shown Shamsi date text to a Gregorian date and shows its weekday;
        /// conversion errors are reported in a message box instead of propagating out of the event.
        /// </summary>
        private void dateEdit_NoteDate_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                labelControl_DayName.Text = m_CommonDA.RetDayOfWeak(m_CommonDA.ShamsiToMiladi(dateEdit_NoteDate.Text));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Columns are rebuilt from the data source each time the popup opens, then the id column
        /// is hidden and the name column captioned; the count check skips this when there are no
        /// columns, as after the lookup's data source is cleared.
        /// </summary>
        private void lookUpEdit_Karmand_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit edit)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["CustomerId"].Visible = false;
                    edit.Properties.Columns["CustomerName"].Caption = "نام کارمند";
                }
            }
        }

        /// <summary>
        /// Same column setup as the employee lookup, applied to the subject table's id and name
        /// columns.
        /// </summary>
        private void lookUpEdit_NoteMozo_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit edit)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["NoteMozoId"].Visible = false;
                    edit.Properties.Columns["NoteMozoName"].Caption = "موضوع یادداشت";
                }
            }
        }

        /// <summary>
        /// Opens the attachment editor on the note's attachment list; its dialog result is not
        /// checked.
        /// </summary>
        private void simpleButton_Attachment_Click(object sender, EventArgs e)
        {
            var Frm = new UserDailyNoteAttachmentForm(my_UserDailyNote.TheUserDailyNoteAttachmentList);
            Frm.ShowDialog();
        }
    }
}
