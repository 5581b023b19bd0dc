/*
 * Describes one note by id, full name, type, two note numbers and a note day, time and date. It
 * also holds a subject name, text, a second day, time and date, and a user name. The dates are
 * typed DateTime while the day and time parts are separate strings, so either day/time/date group
 * can disagree internally without this class noticing.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class UserDailyNoteDTO
    {
        private int _UserDailyNoteId;
        public int UserDailyNoteId
        {
            get { return _UserDailyNoteId; }
            set { _UserDailyNoteId = value; }
        }
        private string _FullName;
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }
        private string _NoteType;
        public string NoteType
        {
            get { return _NoteType; }
            set { _NoteType = value; }
        }
        /// <summary>
        /// NoteNumberKol and DailyNoteNumber are separate ints, and nothing here derives one from
        /// the other.
        /// </summary>
        private int _NoteNumberKol;
        public int NoteNumberKol
        {
            get { return _NoteNumberKol; }
            set { _NoteNumberKol = value; }
        }
        private int _DailyNoteNumber;
        public int DailyNoteNumber
        {
            get { return _DailyNoteNumber; }
            set { _DailyNoteNumber = value; }
        }
        /// <summary>
        /// NoteDay, NoteTime and NoteDate form one group, and SabtDay, SabtTime and SabtDate form
        /// another with the same shape; all six are assigned independently.
        /// </summary>
        private string _NoteDay;
        public string NoteDay
        {
            get { return _NoteDay; }
            set { _NoteDay = value; }
        }
        private string _NoteTime;
        public string NoteTime
        {
            get { return _NoteTime; }
            set { _NoteTime = value; }
        }
        private DateTime _NoteDate;
        public DateTime NoteDate
        {
            get { return _NoteDate; }
            set { _NoteDate = value; }
        }
        private string _NoteMozoName;
        public string NoteMozoName
        {
            get { return _NoteMozoName; }
            set { _NoteMozoName = value; }
        }
        /// <summary>
        /// Free text with no length limit in this class, and null until set.
        /// </summary>
        private string _Sharh;
        public string Sharh
        {
            get { return _Sharh; }
            set { _Sharh = value; }
        }
        private string _SabtDay;
        public string SabtDay
        {
            get { return _SabtDay; }
            set { _SabtDay = value; }
        }
        private string _SabtTime;
        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }
        private DateTime _SabtDate;
        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
    }
}
