/*
 * Links a MeetingId to a KarmandName with HazerGhayeb and ReasonOfGhayeb strings, all plain stored
 * values.
 */
namespace Welvevik.MODEL.DTO
{
    public class MeetingItemDTO
    {
        private int _MeetingId;

        public int MeetingId
        {
            get { return _MeetingId; }
            set
            {
                _MeetingId = value;
            }
        }

        private string _KarmandName;

        public string KarmandName
        {
            get { return _KarmandName; }
            set
            {
                _KarmandName = value;
            }
        }

        /// <summary>
        /// A string rather than a bool, so any text or null is accepted and no fixed set of values
        /// is enforced here.
        /// </summary>
        private string _HazerGhayeb;

        public string HazerGhayeb
        {
            get { return _HazerGhayeb; }
            set
            {
                _HazerGhayeb = value;
            }
        }

        private string _ReasonOfGhayeb;

        public string ReasonOfGhayeb
        {
            get { return _ReasonOfGhayeb; }
            set
            {
                _ReasonOfGhayeb = value;
            }
        }

    }
}
