/*
 * Describes one Dibal scale entry: an id, MasterAddress and IP address as strings, separate
 * receive and send ports as ints, model text and an Active flag as text. Each property carries a
 * DisplayAttribute whose Name gives its UI label, and none of the setters checks its value.
 */
using System.Runtime.InteropServices.ComTypes;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public  class DibalScaleDTO
    {
        #region DibalScale Fields

        private int _ID;
        [Display(Name = "شماره ثابت")]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// MasterAddress is a string here but an int in DibalScaleSelectDTO, so moving a value
        /// between the two needs a conversion that fails on non-numeric text.
        /// </summary>
        private string _MasterAddress;
        [Display(Name = "شماره ترازو")]
        public string MasterAddress
        {
            get { return _MasterAddress; }
            set { _MasterAddress = value; }
        }


        /// <summary>
        /// The IP is stored as plain text with no format check, so any string is accepted.
        /// </summary>
        private string _IpAddress;
        [Display(Name = "آی پی ترازو")]
        public string IpAddress
        {
            get { return _IpAddress; }
            set { _IpAddress = value; }
        }

        /// <summary>
        /// The receive and send ports are separate ints with no range check; an unset port reads 0.
        /// </summary>
        private int _ReceptionPortRx;
        [Display(Name = "پورت پذیرش")]
        public int ReceptionPortRx
        {
            get { return _ReceptionPortRx; }
            set { _ReceptionPortRx = value; }
        }

        private int _SendPortTx;
        [Display(Name = "پورت ارسال")]
        public int SendPortTx
        {
            get { return _SendPortTx; }
            set { _SendPortTx = value; }
        }

        private string _Model;
        [Display(Name = "نوع/مدل ترازو")]
        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }

        /// <summary>
        /// Active is a string, not a bool, so its meaning rests on the exact text stored.
        /// </summary>
        private string _Active;
        [Display(Name = "وضعیت")]
        public string Active
        {
            get { return _Active; }
            set { _Active = value; }
        }
        #endregion DibalScale Fields



    }


    
}
