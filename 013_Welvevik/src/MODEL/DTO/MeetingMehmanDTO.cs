/*
 * Carries a guest's MehmanId, code, full name and two phone strings, each a backing-field property
 * with no checks; it matches MeetingAazaDTO apart from the id name and having no ReasonOfGhayeb.
 */
namespace Welvevik.MODEL.DTO
{
    public class MeetingMehmanDTO
    {
        private int _MehmanId;

        public int MehmanId
        {
            get { return _MehmanId; }
            set
            {
                _MehmanId = value;
            }
        }

        /// <summary>
        /// Only a CustomerCode string is kept here, with no CustomerId, and MehmanId starts at 0
        /// until set.
        /// </summary>
        private string _CustomerCode;

        public string CustomerCode
        {
            get { return _CustomerCode; }
            set
            {
                _CustomerCode = value;
            }
        }

        private string _FullName;

        public string FullName
        {
            get { return _FullName; }
            set
            {
                _FullName = value;
            }
        }

        private string _OfficeTel;

        public string OfficeTel
        {
            get { return _OfficeTel; }
            set
            {
                _OfficeTel = value;
            }
        }

        private string _OfficeMobile;

        public string OfficeMobile
        {
            get { return _OfficeMobile; }
            set
            {
                _OfficeMobile = value;
            }
        }

    }
}
