/*
 * Describes a discount-code definition with its group, PreText and PostText, generation settings,
 * an optional file held as raw bytes with a type string, and activation and audit fields. It also
 * carries two child lists, one of code items and one of SMS entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class DiscountCodeDapperDATA
    {
        /// <summary>
        /// Backing store for TheDiscountCodeItem; it is created lazily by that property's getter.
        /// </summary>
        private List<DiscountCodeItemDapperDATA> _theDiscountCodeItem;

        public int DiscountCodeId { get; set; }

        public int DiscountGroupId { get; set; }

        public DiscountGroupDapperDATA TheDiscountGroup { get; set; }

        public string PreText { get; set; }

        public string PostText { get; set; }

        public int DiscountCodeTolidTypeIndex { get; set; }

        public int FewCode { get; set; }

        public long StartNumberCode { get; set; }

        public byte[] DiscountCodeTolidFile { get; set; }

        public string DiscountCodeTolidFileType { get; set; }

        public DateTime CreatedDate { get; set; }

        public string CreatedTime { get; set; }

        public bool IsActive { get; set; }

        public string DeactiveReason { get; set; }

        public int UserId { get; set; }

        public string Description { get; set; }

        public byte[] myTimeStamp { get; set; }

        public int AutomaticDiscountCodeTolidType { get; set; }

        /// <summary>
        /// The getter never returns null. If the field is null, including after the setter was
        /// given null, the getter creates and keeps an empty list, so callers can Add without a
        /// check; for example, assigning null and then reading gives Count 0.
        /// </summary>
        public List<DiscountCodeItemDapperDATA> TheDiscountCodeItem
        {
            get
            {
                if (_theDiscountCodeItem == null)
                {
                    _theDiscountCodeItem = new List<DiscountCodeItemDapperDATA>();
                }

                return _theDiscountCodeItem;
            }
            set
            {
                _theDiscountCodeItem = value;
            }
        }

        /// <summary>
        /// Plain auto-property, so unlike TheDiscountCodeItem it stays null until a list is
        /// assigned.
        /// </summary>
        public List<DiscountCodeSMSDapperDATA> TheDiscountCodeSMSList { get; set; }


    }
}
