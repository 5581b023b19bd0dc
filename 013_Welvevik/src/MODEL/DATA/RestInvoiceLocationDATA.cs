/*
 * Holds a location's id, name, timestamp and button count.
 */
namespace Welvevik.MODEL.DATA
{
    public class RestInvoiceLocationDATA
    {
        private int _LocationId;
        private string _LocationName;
        private byte[] _myTimeStamp;
        private int _FewButton;

        public int LocationId
        {
            get { return _LocationId; }
            set { _LocationId = value; }
        }
        public string LocationName
        {
            get { return _LocationName; }
            set { _LocationName = value; }
        }
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        /// <summary>
        /// A stored 0 reads back as 1 and the 1 is kept, so a new object reports 1 and setting 0
        /// reads as 1; negative values pass through unchanged.
        /// </summary>
        public int FewButton
        {
            get
            {
                if (_FewButton == 0)
                {
                    _FewButton = 1;
                }

                return _FewButton;
            }
            set { _FewButton = value; }
        }
    }
}
