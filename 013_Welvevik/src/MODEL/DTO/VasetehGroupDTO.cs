/*
 * Holds one group row as an int id plus a code and a name, both strings.
 */
namespace Welvevik.MODEL.DTO
{
    public class VasetehGroupDTO
    {
        private int _VasetehGroupId;
        public int VasetehGroupId
        {
            get { return _VasetehGroupId; }
            set { _VasetehGroupId = value; }
        }
        /// <summary>
        /// The code is text, so "01" and "1" are different values, and codes sort as text, with
        /// "10" before "2".
        /// </summary>
        private string _VasetehGroupCode;
        public string VasetehGroupCode
        {
            get { return _VasetehGroupCode; }
            set { _VasetehGroupCode = value; }
        }
        private string _VasetehGroupName;
        public string VasetehGroupName
        {
            get { return _VasetehGroupName; }
            set { _VasetehGroupName = value; }
        }
    }
}
