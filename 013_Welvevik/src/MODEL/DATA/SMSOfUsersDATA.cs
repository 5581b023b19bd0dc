/*
 * Pairs SMSOfUsersId with a UserId through backing fields and pass-through properties. Nothing is
 * validated, so both ids start at zero.
 */
namespace Welvevik.MODEL.DATA
{
    public class SMSOfUsersDATA
    {
        private int _SMSOfUsersId;
        private int _UserId;

        public int SMSOfUsersId
        {
            get { return _SMSOfUsersId; }
            set { _SMSOfUsersId = value; }
        }
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
    }
}
