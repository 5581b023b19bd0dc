/*
 * Describes a generated batch of discount codes: its scheme, group, creator and creation time,
 * with the individual codes held in TheDiscountCodeItem. Unlike BranchSpeedInvoiceDTO, this type
 * creates its list on first read, so callers can add items straight away.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class DiscountCodeDapperDTO
    {
        /// <summary>
        /// Backing field for TheDiscountCodeItem, which may be null until the getter first runs.
        /// </summary>
        List<DiscountCodeItemDapperDTO> _theDiscountCodeItem;

        [Display(Name = "شماره ثابت کد تخفیف")]
        public int DiscountCodeId { get; set; }

        [Display(Name = "نام طرح تخفیف")]
        public string DiscountTarhName { get; set; }

        [Display(Name = "توضیحات طرح تخفیف")]
        public string DiscountTarhDescription { get; set; }

        [Display(Name = "نام گروه تخفیف")]
        public string DiscountGroupName { get; set; }

        [Display(Name = "توضیحات گروه تخفیف")]
        public string DiscountGroupDescription { get; set; }

        [Display(Name = "نام کاربر")]
        public string UserName { get; set; }

        [Display(Name = "عبارت قبل از کد")]
        public string PreText { get; set; }

        /// <summary>
        /// FewCode is held as a string, so any arithmetic on it needs parsing first.
        /// </summary>
        [Display(Name = "تعداد کد تولید شده")]
        public string FewCode { get; set; }

        [Display(Name = "تاریخ ایجاد کد")]
        public DateTime CreatedDate { get; set; }

        [Display(Name = "زمان ایجاد کد")]
        public string CreatedTime { get; set; }

        [Display(Name = "توضیحات کد تخفیف")]
        public string DiscountCodeDescription { get; set; }

        /// <summary>
        /// IsActive is a string, not a bool, and its values come from the source.
        /// </summary>
        [Display(Name = "وضعیت")]
        public string IsActive { get; set; }

        public List<DiscountCodeItemDapperDTO> TheDiscountCodeItem
        {
            get 
            {
                // Because the list is created on demand, the getter never returns null, even after
                // the setter was given null: the next read replaces it with a new empty list.
                if (this._theDiscountCodeItem == null)
                {
                    this._theDiscountCodeItem = new List<DiscountCodeItemDapperDTO>();
                }

                return this._theDiscountCodeItem; 
            }
            // The setter keeps the caller's list reference, so later changes the caller makes to
            // that list are visible here.
            set { this._theDiscountCodeItem = value; }
        }
    }
}
