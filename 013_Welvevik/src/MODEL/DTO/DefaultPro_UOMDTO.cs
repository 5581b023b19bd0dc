/*
 * Pairs a Pro_UOMId with a UOMName, each labelled for display through a DataAnnotations
 * DisplayAttribute.
 */
using System.Runtime.InteropServices.ComTypes;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public  class DefaultPro_UOMDTO
    {
        #region DefaultPro_UOM Fields

        private int _Pro_UOMId;
        [Display(Name = "شماره ثابت")]
        public int Pro_UOMId
        {
            get { return _Pro_UOMId; }
            set { _Pro_UOMId = value; }
        }

        /// <summary>
        /// The name is plain text, the same type as UOMName in CustomerMoienWithproductDTO.
        /// </summary>
        private string _UOMName;
        [Display(Name = "نام واحد")]
        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }
        #endregion DefaultPro_UOM Fields


     
    }


    
}
