/*
 * Joins a scale's id, IP text, numeric MasterAddress and model with its ScaleGroup number and
 * GroupDesc text; each property is labelled by a DisplayAttribute and passes its value through
 * unchanged.
 */
using System.Runtime.InteropServices.ComTypes;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public  class DibalScaleSelectDTO
    {
        #region DibalScaleSelect Fields

        private int _ID;
        [Display(Name = "شماره ثابت ترازو")]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _IpAddress;
        [Display(Name = "آی پی ترازو")]
        public string IpAddress
        {
            get { return _IpAddress; }
            set { _IpAddress = value; }
        }

        /// <summary>
        /// MasterAddress is an int here but a string in DibalScaleDTO, so copying between the two
        /// classes needs a conversion.
        /// </summary>
        private int _MasterAddress;
        [Display(Name = "شماره ترازو")]
        public int MasterAddress
        {
            get { return _MasterAddress; }
            set { _MasterAddress = value; }
        }

        private string _Model;
        [Display(Name = "نوع/مدل ترازو")]
        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }

        /// <summary>
        /// ScaleGroup defaults to 0 and GroupDesc to null, so an entry with no group reads as group
        /// 0 with no description.
        /// </summary>
        private int _ScaleGroup;
        [Display(Name = "شماره غرفه")]
        public int ScaleGroup
        {
            get { return _ScaleGroup; }
            set { _ScaleGroup = value; }
        }

        private string _GroupDesc;
        [Display(Name = "نام غرفه")]
        public string GroupDesc
        {
            get { return _GroupDesc; }
            set { _GroupDesc = value; }
        }
        #endregion DibalScaleSelect Fields
    }


    
}
