/*
 * Describes one level entry with its own code and name, a Vaseteh code and name, and a parent code
 * and name. The parent appears only as two strings, not as a reference to another VasetehLevelDTO,
 * so this class holds no link between instances.
 */
namespace Welvevik.MODEL.DTO
{
    public class VasetehLevelDTO
    {
        private int _VasetehLevelId;
        public int VasetehLevelId
        {
            get { return _VasetehLevelId; }
            set { _VasetehLevelId = value; }
        }
        private string _LevelCode;
        public string LevelCode
        {
            get { return _LevelCode; }
            set { _LevelCode = value; }
        }
        private string _LevelName;
        public string LevelName
        {
            get { return _LevelName; }
            set { _LevelName = value; }
        }
        private string _VasetehCode;
        public string VasetehCode
        {
            get { return _VasetehCode; }
            set { _VasetehCode = value; }
        }
        private string _VasetehName;
        public string VasetehName
        {
            get { return _VasetehName; }
            set { _VasetehName = value; }
        }
        /// <summary>
        /// Null by default, so an entry that never had this set cannot be told apart from one that
        /// was explicitly given no parent code.
        /// </summary>
        private string _ParentVasetehCode;
        public string ParentVasetehCode
        {
            get { return _ParentVasetehCode; }
            set { _ParentVasetehCode = value; }
        }
        /// <summary>
        /// A copied string; it is not updated here if the name it matches changes elsewhere.
        /// </summary>
        private string _ParentVasetehName;
        public string ParentVasetehName
        {
            get { return _ParentVasetehName; }
            set { _ParentVasetehName = value; }
        }
    }
}
