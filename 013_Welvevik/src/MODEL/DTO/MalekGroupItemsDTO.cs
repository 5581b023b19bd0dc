/*
 * Keeps one member entry of a MalekGroup: its own id, the group id, the MalekId and that malek's
 * code, name, phone and address text. Every property is a backing-field pass-through with no
 * checks.
 */
namespace Welvevik.MODEL.DTO
{
    public class MalekGroupItemsDTO
    {
        private int _MalekGroupItemsId;

        public int MalekGroupItemsId
        {
            get { return _MalekGroupItemsId; }
            set
            {
                _MalekGroupItemsId = value;
            }
        }

        /// <summary>
        /// Same int type as in MalekGroupDTO; nothing here checks that the group exists or that
        /// MalekId is non-zero.
        /// </summary>
        private int _MalekGroupId;

        public int MalekGroupId
        {
            get { return _MalekGroupId; }
            set
            {
                _MalekGroupId = value;
            }
        }

        private int _MalekId;

        public int MalekId
        {
            get { return _MalekId; }
            set
            {
                _MalekId = value;
            }
        }

        private string _MalekCode;

        public string MalekCode
        {
            get { return _MalekCode; }
            set
            {
                _MalekCode = value;
            }
        }

        private string _MalekFullName;

        public string MalekFullName
        {
            get { return _MalekFullName; }
            set
            {
                _MalekFullName = value;
            }
        }

        /// <summary>
        /// MalekTel and MalekMobile are strings, so leading zeros and separators are kept exactly
        /// as assigned.
        /// </summary>
        private string _MalekTel;

        public string MalekTel
        {
            get { return _MalekTel; }
            set
            {
                _MalekTel = value;
            }
        }

        private string _MalekMobile;

        public string MalekMobile
        {
            get { return _MalekMobile; }
            set
            {
                _MalekMobile = value;
            }
        }

        private string _Address;

        public string Address
        {
            get { return _Address; }
            set
            {
                _Address = value;
            }
        }

    }
}
