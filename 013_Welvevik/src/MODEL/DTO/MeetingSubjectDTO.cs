/*
 * Carries a MeetingSubjectId and a Subject string, the same name MeetingDTO uses for its own
 * Subject text; both are plain stored values.
 */
namespace Welvevik.MODEL.DTO
{
    public class MeetingSubjectDTO
    {
        private int _MeetingSubjectId;

        public int MeetingSubjectId
        {
            get { return _MeetingSubjectId; }
            set
            {
                _MeetingSubjectId = value;
            }
        }

        private string _Subject;

        public string Subject
        {
            get { return _Subject; }
            set
            {
                _Subject = value;
            }
        }

    }
}
