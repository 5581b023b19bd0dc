/*
 * Keeps one MeetingAaza entry: customer id and code, full name, two phone strings and a
 * ReasonOfGhayeb text, each behind a backing field with no checks.
 */
namespace Welvevik.MODEL.DTO
{
    public class MeetingAazaDTO
    {
        /// <summary>
        /// CustomerId and CustomerCode are separate values, so nothing here keeps them matched.
        /// </summary>
        private int _CustomerId;

        public int CustomerId
        {
            get { return _CustomerId; }
            set
            {
                _CustomerId = value;
            }
        }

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

        /// <summary>
        /// Starts null and stays null unless a caller sets it.
        /// </summary>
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
