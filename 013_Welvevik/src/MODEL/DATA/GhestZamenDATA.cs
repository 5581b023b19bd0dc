/*
 * Links a ghest to two CustomerData records, one through ZamenId and one through MoarefId, each
 * with a matching object property.
 */
namespace Welvevik.MODEL.DATA
{
    public class GhestZamenDATA
    {
        private int _GhestZamenId;

        public int GhestZamenId
        {
            get { return _GhestZamenId; }
            set { _GhestZamenId = value; }
        }

        private int _GhestId;

        public int GhestId
        {
            get { return _GhestId; }
            set { _GhestId = value; }
        }

        private int _ZamenId;

        public int ZamenId
        {
            get { return _ZamenId; }
            set { _ZamenId = value; }
        }

        private CustomerData _TheZamen;

        /// <summary>
        /// TheZamen and TheMoaref use separate fields, so the empty CustomerData one of them
        /// creates on first read is never shared with the other. Neither is filled from its id, so
        /// a read doesn't reflect ZamenId or MoarefId.
        /// </summary>
        public CustomerData TheZamen
        {
            get
            {
                if (_TheZamen == null)
                {
                    _TheZamen = new CustomerData();
                }
                return _TheZamen;
            }
            set { _TheZamen = value; }
        }


        private int _MoarefId;

        public int MoarefId
        {
            get { return _MoarefId; }
            set { _MoarefId = value; }
        }

        private CustomerData _TheMoaref;

        public CustomerData TheMoaref
        {
            get
            {
                if (_TheMoaref == null)
                {
                    _TheMoaref = new CustomerData();
                }
                return _TheMoaref;
            }
            set { _TheMoaref = value; }
        }

    }
}
