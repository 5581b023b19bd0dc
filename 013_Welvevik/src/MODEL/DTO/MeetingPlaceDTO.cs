/*
 * Carries a MeetingPlaceId and a Place string, the same name MeetingDTO uses for its own Place
 * text; both are plain stored values.
 */
namespace Welvevik.MODEL.DTO
{
    public class MeetingPlaceDTO
    {
        private int _MeetingPlaceId;

        public int MeetingPlaceId
        {
            get { return _MeetingPlaceId; }
            set
            {
                _MeetingPlaceId = value;
            }
        }

        private string _Place;

        public string Place
        {
            get { return _Place; }
            set
            {
                _Place = value;
            }
        }

    }
}
