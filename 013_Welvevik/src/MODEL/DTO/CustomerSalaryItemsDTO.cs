/*
 * Pairs a salary item id with its item name; each property carries a DataAnnotations
 * DisplayAttribute whose Name supplies the label shown by UI code that reads it, in place of the
 * property name.
 */
using System.Runtime.InteropServices.ComTypes;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public  class CustomerSalaryItemsDTO
    {
        #region CustomerSalaryItems Fields

        /// <summary>
        /// The backing field sits just above its property; the id defaults to 0 until set.
        /// </summary>
        private int _CustomerSalaryItemsId;
        [Display(Name = "شماره ثابت")]
        public int CustomerSalaryItemsId
        {
            get { return _CustomerSalaryItemsId; }
            set { _CustomerSalaryItemsId = value; }
        }

        private string _ItemName;
        [Display(Name = "نام عامل")]
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }
        #endregion CustomerSalaryItems Fields


     
    }


    
}
