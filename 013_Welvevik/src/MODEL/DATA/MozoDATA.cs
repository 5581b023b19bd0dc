/*
 * Holds one record with a code, name and description, the ids of its creator and user, and two
 * date groups, each split into a DateTime plus time and day strings. The creator and user appear
 * both as int ids and as lazily built objects. Because the ids and objects are separate fields,
 * changing one does not update the other.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class MozoDATA
    {
        private int _MozoId; public int MozoId { get { return _MozoId; } set { _MozoId = value; } }
        private string _MozoCode; public string MozoCode { get { return _MozoCode; } set { _MozoCode = value; } }
        private string _MozoName; public string MozoName { get { return _MozoName; } set { _MozoName = value; } }        
        private int _CreatorId; public int CreatorId { get { return _CreatorId; } set { _CreatorId = value; } }
        /// <summary>
        /// If TheCreator is unset, reading it returns a fresh empty CustomerData and stores it in
        /// the field, so the getter never returns null. That object does not reflect CreatorId.
        /// </summary>
        private CustomerData _theCreator; public CustomerData TheCreator { get { if (_theCreator == null) { _theCreator = new CustomerData(); } return _theCreator; } set { _theCreator = value; } }
        private DateTime _CreateDate; public DateTime CreateDate { get { return _CreateDate; } set { _CreateDate = value; } }
        private string _CreateTime; public string CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
        private string _CreateDay; public string CreateDay { get { return _CreateDay; } set { _CreateDay = value; } }
        private string _Description; public string Description { get { return _Description; } set { _Description = value; } }
        private int _UserId; public int UserId { get { return _UserId; } set { _UserId = value; } }
        /// <summary>
        /// TheUser follows the same lazy pattern: when unset it yields and keeps a new UserDATA
        /// that is unrelated to UserId.
        /// </summary>
        private UserDATA _theUser; public UserDATA TheUser { get { if (_theUser == null) { _theUser = new UserDATA(); } return _theUser; } set { _theUser = value; } }
        private byte[] _myTimeStamp; public byte[] MyTimeStamp { get { return _myTimeStamp; } set { _myTimeStamp = value; } }
        /// <summary>
        /// The Sabt fields form a second date, time and day group beside the Create fields. Each
        /// string is stored as given, not derived from its DateTime.
        /// </summary>
        private DateTime _SabtDate;public DateTime SabtDate { get { return _SabtDate; } set { _SabtDate = value; } }
        private string _SabtTime;public string SabtTime { get { return _SabtTime; } set { _SabtTime = value; } }
        private string _SabtDay;public string SabtDay { get { return _SabtDay; } set { _SabtDay = value; } }
    }
}
