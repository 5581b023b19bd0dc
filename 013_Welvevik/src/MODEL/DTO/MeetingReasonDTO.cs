/*
 * Carries a MeetingReasonId and a Reason string, the same name MeetingDTO uses for its own Reason
 * text; both are plain stored values.
 */
namespace Welvevik.MODEL.DTO
{
    public class MeetingReasonDTO
    {
        private int _MeetingReasonId;

        public int MeetingReasonId
        {
            get { return _MeetingReasonId; }
            set
            {
                _MeetingReasonId = value;
            }
        }

        private string _Reason;

        public string Reason
        {
            get { return _Reason; }
            set
            {
                _Reason = value;
            }
        }

    }
}
