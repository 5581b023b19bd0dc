/*
 * Plain holder pairing a row id with a user id and user name; its properties store and return
 * values unchanged, with no validation.
 */
namespace Welvevik.MODEL.DTO
{
    public class SMSOfUsersDTO
    {
        private int _SMSOfUsersId;
        private int _UserId;
        private string _UserName;

        public int SMSOfUsersId {get => _SMSOfUsersId; set => _SMSOfUsersId = value; }
        public int UserId {get => _UserId; set => _UserId = value; }
        public string UserName {get => _UserName; set => _UserName = value;}
    }
}
