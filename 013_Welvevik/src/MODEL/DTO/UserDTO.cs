/*
 * Holds a user's id, name, password string and a SuperVisor flag as plain get/set properties.
 */
namespace Welvevik.MODEL.DTO
{
    public class UserDTO
    {
        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        /// <summary>
        /// Returned exactly as stored; this class does not transform the value.
        /// </summary>
        private string _UserPassword;
        public string UserPassword
        {
            get { return _UserPassword; }
            set { _UserPassword = value; }
        }
        /// <summary>
        /// Defaults to false, so an instance built without setting it reads as not SuperVisor.
        /// </summary>
        private bool _SuperVisor;
        public bool SuperVisor
        {
            get { return _SuperVisor; }
            set { _SuperVisor = value; }
        }
    }
}
