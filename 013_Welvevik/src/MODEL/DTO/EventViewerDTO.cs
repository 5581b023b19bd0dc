/*
 * Holds one event entry: its id, date, name, place, hour range, comment and when and by whom it
 * was recorded. All properties pass straight through to private fields.
 */
namespace Welvevik.MODEL.DTO
{
    public class EventViewerDTO
    {
        private int _EventId;
        /// <summary>
        /// EventDate is an int, unlike SabtDate, which is a DateTime; turning it into a calendar
        /// date is left to callers.
        /// </summary>
        private int _EventDate;
        private string _EventName;
        private string _EventPlace;
        /// <summary>
        /// Both hours are strings, so nothing here checks that FromHour comes before ToHour.
        /// </summary>
        private string _FromHour;
        private string _ToHour;
        private string _Comment;
        private System.DateTime _SabtDate;
        private string _SabtTime;
        private string _UserName;

        public int EventId { get => _EventId; set => _EventId = value; }
        public int EventDate { get => _EventDate; set => _EventDate = value; }
        public string EventName { get => _EventName; set => _EventName = value; }
        public string EventPlace { get => _EventPlace; set => _EventPlace = value; }
        public string FromHour { get => _FromHour; set => _FromHour = value; }
        public string ToHour { get => _ToHour; set => _ToHour = value; }
        public string Comment { get => _Comment; set => _Comment = value; }
        public System.DateTime SabtDate { get => _SabtDate; set => _SabtDate = value; }
        public string SabtTime { get => _SabtTime; set => _SabtTime = value; }
        public string UserName { get => _UserName; set => _UserName = value; }
    }
}
