using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Adds or edits the minutes of one meeting (a Meeting row with its members, guests and attachments) from
    /// MeetingList, and saves them itself through MeetingDA; the list reloads its grid afterwards. The subject is
    /// required; subjects, places and reasons are added and picked through their lists (MeetingSubjectList,
    /// MeetingPlaceList, MeetingReasonList), opened by the "..." beside each. A new meeting takes the next book
    /// number and its number by date (MeetingDA numbers it, asking through ChangeMeetingNumberForm where the date
    /// falls between saved meetings); the members present and absent are picked through MeetingHazerinForm and the
    /// guests through MeetingMehmanForm.
    /// </summary>
    public class MeetingForm : MySmallEditForm
    {
        private readonly MeetingDA m_MeetingDA = new MeetingDA();
        private readonly CommonDA m_CommonDA = new CommonDA();
        private readonly MeetingDATA Meeting_Data;
        private readonly List<MeetingAazaDATA> Hazerin, Ghayebin;
        private readonly DateEdit dateEdit_MeetingDate = new DateEdit();
        private readonly TextEdit textEdit_MeetingStatTime = new TextEdit();
        private readonly TextEdit textEdit_MeetingEndTime = new TextEdit();
        private readonly LookUpEdit lookUpEdit_MeetingSubject = new LookUpEdit();
        private readonly LookUpEdit lookUpEdit_MeetingBoss = new LookUpEdit();
        private readonly LookUpEdit lookUpEdit_MeetingMonshi = new LookUpEdit();
        private readonly LookUpEdit lookUpEdit_MeetingPlace = new LookUpEdit();
        private readonly LookUpEdit lookUpEdit_MeetingReason = new LookUpEdit();
        private readonly MemoEdit memoEdit_MeetingComment = new MemoEdit();
        private readonly SimpleButton simpleButton_Hazerin = new SimpleButton { Text = "حاضرین" };
        private readonly SimpleButton simpleButton_Ghayebin = new SimpleButton { Text = "غایبین" };
        private readonly SimpleButton simpleButton_Mehman = new SimpleButton { Text = "میهمانان" };

        public MeetingForm()
            : this(new MeetingDATA { MeetingDate = DateTime.Today, TheMeetingAaza = new List<MeetingAazaDATA>(), TheMeetingAttachment = new List<MeetingAttachmentDATA>(), TheMeetingMehman = new List<MeetingMehmanDATA>() })
        {
            NewMode = true;
            Text = "ثبت صورتجلسه جدید";
        }

        public MeetingForm(MeetingDATA meetingData)
        {
            Meeting_Data = meetingData;
            Hazerin = meetingData.TheMeetingAaza.Where(a => a.HazerGhayeb).ToList();
            Ghayebin = meetingData.TheMeetingAaza.Where(a => !a.HazerGhayeb).ToList();
            Text = "اصلاح صورتجلسه";

            DataTable karmandan = new MeetingAazaDA().FindDataSetDTO("WHERE (Personel = 1) ").Tables[0];
            Func<object> subjects = () => new MeetingSubjectDA().FindAllMeetingSubject().Tables[0];
            Func<object> places = () => new MeetingPlaceDA().FindAllMeetingPlace().Tables[0];
            Func<object> reasons = () => new MeetingReasonDA().FindAllMeetingReason().Tables[0];
            Bind(lookUpEdit_MeetingSubject, subjects(), "Subject", "MeetingSubjectId", meetingData.MeetingSubjectId);
            Bind(lookUpEdit_MeetingBoss, karmandan, "FullName", "CustomerId", meetingData.MeetingBossId);
            Bind(lookUpEdit_MeetingMonshi, karmandan.Copy(), "FullName", "CustomerId", meetingData.MeetingMonshiId);
            Bind(lookUpEdit_MeetingPlace, places(), "Place", "MeetingPlaceId", meetingData.MeetingPlaceId);
            Bind(lookUpEdit_MeetingReason, reasons(), "Reason", "MeetingReasonId", meetingData.MeetingReasonId);
            var members = new FlowLayoutPanel { Controls = { simpleButton_Hazerin, simpleButton_Ghayebin, simpleButton_Mehman } };

            LayOut(("تاریخ جلسه", dateEdit_MeetingDate), ("ساعت شروع", textEdit_MeetingStatTime), ("ساعت پایان", textEdit_MeetingEndTime),
                ("موضوع جلسه", WithList(lookUpEdit_MeetingSubject, subjects, () => new MeetingSubjectList(true), l => l.MeetingSubject_Data?.MeetingSubjectId ?? 0)),
                ("رئیس جلسه", lookUpEdit_MeetingBoss), ("منشی جلسه", lookUpEdit_MeetingMonshi),
                ("محل جلسه", WithList(lookUpEdit_MeetingPlace, places, () => new MeetingPlaceList(true), l => l.MeetingPlace_Data?.MeetingPlaceId ?? 0)),
                ("علت تشکیل", WithList(lookUpEdit_MeetingReason, reasons, () => new MeetingReasonList(true), l => l.MeetingReason_Data?.MeetingReasonId ?? 0)),
                ("شرح مذاکرات", memoEdit_MeetingComment), ("اعضا", members));
            simpleButton_Hazerin.Click += (s, e) => new MeetingHazerinForm(Hazerin, true).ShowDialog(this);
            simpleButton_Ghayebin.Click += (s, e) => new MeetingHazerinForm(Ghayebin, false).ShowDialog(this);
            simpleButton_Mehman.Click += (s, e) => new MeetingMehmanForm(meetingData.TheMeetingMehman).ShowDialog(this);

            dateEdit_MeetingDate.EditValue = meetingData.MeetingDate;
            textEdit_MeetingStatTime.Text = meetingData.MeetingStatTime ?? "";
            textEdit_MeetingEndTime.Text = meetingData.MeetingEndTime ?? "";
            memoEdit_MeetingComment.Text = meetingData.MeetingComment ?? "";
        }

        protected override bool Save()
        {
            if (lookUpEdit_MeetingSubject.EditValue == null)
                return Refuse("موضوع جلسه را مشخص نمایید");

            DateTime meetingDate = Convert.ToDateTime(dateEdit_MeetingDate.EditValue).Date;
            int number1 = Meeting_Data.MeetingNumber1, number2 = Meeting_Data.MeetingNumber2;
            if (NewMode)
            {
                Meeting_Data.DaftarNumber = m_MeetingDA.MaxDaftarNumber();
                m_MeetingDA.Calc_MeetingNumber1_MeetingNumber2_ForNew(meetingDate, ref number1, ref number2);
            }
            else if (meetingDate != Meeting_Data.MeetingDate.Date)
            {
                m_MeetingDA.Calc_MeetingNumber1_MeetingNumber2_ForEdit(meetingDate, Meeting_Data.MeetingDate, ref number1, ref number2);
            }
            Meeting_Data.MeetingNumber1 = number1;
            Meeting_Data.MeetingNumber2 = number2;
            Meeting_Data.MeetingDate = meetingDate;
            // the table keeps the meeting's weekday as a number
            Meeting_Data.MeetingDay = ((int)meetingDate.DayOfWeek).ToString();
            Meeting_Data.MeetingStatTime = textEdit_MeetingStatTime.Text.Trim();
            Meeting_Data.MeetingEndTime = textEdit_MeetingEndTime.Text.Trim();
            TimeSpan start, end;
            Meeting_Data.MeetingTime = TimeSpan.TryParse(Meeting_Data.MeetingStatTime, out start) && TimeSpan.TryParse(Meeting_Data.MeetingEndTime, out end) && end > start
                ? (int)(end - start).TotalMinutes : 0;
            Meeting_Data.MeetingSubjectId = Id(lookUpEdit_MeetingSubject);
            Meeting_Data.MeetingBossId = Id(lookUpEdit_MeetingBoss);
            Meeting_Data.MeetingMonshiId = Id(lookUpEdit_MeetingMonshi);
            Meeting_Data.MeetingPlaceId = Id(lookUpEdit_MeetingPlace);
            Meeting_Data.MeetingReasonId = Id(lookUpEdit_MeetingReason);
            Meeting_Data.MeetingComment = memoEdit_MeetingComment.Text.Trim();
            Meeting_Data.TheMeetingAaza = Hazerin.Concat(Ghayebin).ToList();

            if (NewMode)
            {
                Meeting_Data.UserId = HomePageForm.CurrentUser_Data.UserId;
                Meeting_Data.SabtDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                Meeting_Data.SabtDay = m_CommonDA.RetDayOfWeak(Meeting_Data.SabtDate);
                Meeting_Data.SabtTime = m_CommonDA.CurrentTimeLong();
                return m_MeetingDA.Insert(Meeting_Data) > 0;
            }
            m_MeetingDA.Update(Meeting_Data, out int networkCode);
            SayIfChanged(networkCode, "صورتجلسه");
            return true;
        }
    }
}
