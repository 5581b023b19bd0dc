/*
 * Describes one Vaseteh level: its own int id, a VasetehId with a linked CustomerData object, a
 * name and code, an int ParentVasetehLevelId, and a byte-array time stamp. The CustomerData is
 * built on first read when none is stored. It is kept apart from VasetehId, so setting one never
 * updates the other.
 */
namespace Welvevik.MODEL.DATA
{
    public class VasetehLevelDATA
    {
        private int _VasetehLevelId;
        public int VasetehLevelId
        {
            get
            {
                return _VasetehLevelId;
            }
            set
            {
                _VasetehLevelId = value;
            }
        }
        private int _VasetehId;
        public int VasetehId
        {
            get
            {
                return _VasetehId;
            }
            set
            {
                _VasetehId = value;
            }
        }
        private CustomerData _theVaseteh;
        /// <summary>
        /// This getter never returns null: if nothing is stored, or null was set, it creates an
        /// empty CustomerData, keeps it, and returns that same object on later reads.
        /// </summary>
        public CustomerData TheVaseteh
        {
            get
            {
                if (_theVaseteh == null)
                {
                    _theVaseteh = new CustomerData();
                }
                return _theVaseteh;
            }
            set
            {
                _theVaseteh = value;
            }
        }


        private string _LevelName;
        public string LevelName
        {
            get
            {
                return _LevelName;
            }
            set
            {
                _LevelName = value;
            }
        }

        private string _LevelCode;
        public string LevelCode
        {
            get
            {
                return _LevelCode;
            }
            set
            {
                _LevelCode = value;
            }
        }

        /// <summary>
        /// ParentVasetehLevelId is an int that reads 0 until set, and the class does not check it
        /// against any other level.
        /// </summary>
        private int _ParentVasetehLevelId;
        public int ParentVasetehLevelId
        {
            get
            {
                return _ParentVasetehLevelId;
            }
            set
            {
                _ParentVasetehLevelId = value;
            }
        }
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get
            {
                return this._myTimeStamp;
            }
            set
            {
                this._myTimeStamp = value;
            }
        }
    }
}
