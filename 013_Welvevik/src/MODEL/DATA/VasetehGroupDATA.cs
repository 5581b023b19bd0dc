/*
 * Stores one Vaseteh group as an int id, a string code and name, and a byte-array time stamp, each
 * in a private field behind a plain get/set pair with no checks.
 */
namespace Welvevik.MODEL.DATA
{
    public class VasetehGroupDATA
    {
        private int _VasetehGroupId;
        public int VasetehGroupId
        {
            get
            {
                return _VasetehGroupId;
            }
            set
            {
                _VasetehGroupId = value;
            }
        }
        private string _VasetehGroupCode;
        public string VasetehGroupCode
        {
            get
            {
                return _VasetehGroupCode;
            }
            set
            {
                _VasetehGroupCode = value;
            }
        }
        private string _VasetehGroupName;
        public string VasetehGroupName
        {
            get
            {
                return _VasetehGroupName;
            }
            set
            {
                _VasetehGroupName = value;
            }
        }
        /// <summary>
        /// The same array object is returned and stored, not a copy, so editing its elements
        /// changes what this instance holds.
        /// </summary>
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
