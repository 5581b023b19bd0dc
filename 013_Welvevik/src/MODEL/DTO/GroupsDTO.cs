/*
 * Carries three id/name pairs as private fields behind plain get/set properties, with no
 * validation or derived values; unset ids read 0 and unset names read null.
 */
namespace Welvevik.MODEL.DTO
{
    public class GroupsDTO
    { 
       
        private int _GroupsId;
        private int _GroupupsideId;
        private int _Eccense_GroupId;
        private string _GroupsName;
        private string _GroupupsideName;
        private string _Eccense_GroupName;
        public int GroupsId
        {
            get
            {
                return _GroupsId;
            }
            set
            {
                _GroupsId = value;
            }
        }
        /// <summary>
        /// Backed by _GroupupsideId, and the property's casing differs from that field and from
        /// GroupupsideName, so a text search for one spelling misses the others.
        /// </summary>
        public int GroupUpsideId
        {
            get
            {
                return _GroupupsideId;
            }
            set
            {
                _GroupupsideId = value;
            }
        }
        /// <summary>
        /// Eccense_GroupId and Eccense_GroupName are set independently, so nothing keeps the id and
        /// the name in step.
        /// </summary>
        public int Eccense_GroupId
        {
            get
            {
                return _Eccense_GroupId;
            }
            set
            {
                _Eccense_GroupId = value;
            }
        }
        public string GroupsName
        {
            get
            {
                return _GroupsName;
            }
            set
            {
                _GroupsName = value;
            }
        }
        public string GroupupsideName
        {
            get
            {
                return _GroupupsideName;
            }
            set
            {
                _GroupupsideName = value;
            }
        }
        public string Eccense_GroupName
        {
            get
            {
                return _Eccense_GroupName;
            }
            set
            {
                _Eccense_GroupName = value;
            }
        }

    }
}
