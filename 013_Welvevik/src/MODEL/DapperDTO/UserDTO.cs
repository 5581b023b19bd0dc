/*
 * Holds one user row for display: id, name, type and status, each a private field behind a getter
 * and setter that store values unchecked. UserType and Status are free strings, so the class does
 * not limit them to a fixed set.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class UserDTO
    {
        private int _UserId;
        [Display(Name = "شماره ثابت کاربر")]
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private string _UserName;
        [Display(Name = "نام کاربر")]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private string _UserType;
        [Display(Name = "نوع کاربر")]
        public string UserType
        {
            get { return _UserType; }
            set { _UserType = value; }
        }

        private string _Status;

        [Display(Name = "وضعیت")]
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

    }
}
