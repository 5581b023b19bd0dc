/*
 * Holds a group's id, its name, two further int ids and a byte array as plain properties.
 */
namespace Welvevik.MODEL.DATA
{
    public class GroupsDATA
    {
        private int _GroupsId;

        public int GroupsId
        {
            get { return _GroupsId; }
            set { _GroupsId = value; }
        }

        private string _GroupsName;

        public string GroupsName
        {
            get { return _GroupsName; }
            set { _GroupsName = value; }
        }
        
        /// <summary>
        /// GroupupsideId is a plain int, 0 by default, with no check that it refers to another
        /// group or differs from GroupsId.
        /// </summary>
        private int _GroupupsideId;

        public int GroupupsideId
        {
            get { return _GroupupsideId; }
            set { _GroupupsideId = value; }
        }

        private int _Eccense_GroupId;

        public int Eccense_GroupId
        {
            get { return _Eccense_GroupId; }
            set { _Eccense_GroupId = value; }
        }

        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

    }
}
