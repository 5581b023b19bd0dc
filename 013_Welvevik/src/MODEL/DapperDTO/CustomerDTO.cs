/*
 * Holds the full profile of one party for display: identity and codes, contact details,
 * classification names, ledger heading codes, audit users and times, location and a picture. Every
 * member is an auto-property without validation, so no format rule for phones, email or codes is
 * enforced here. Related entities such as region, route and intermediary appear only by name, not
 * by id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class CustomerDTO
    {
        /// <summary>
        /// CustomerId is the numeric key and is separate from the textual CustomerCode.
        /// </summary>
        [Display(Name = "شماره ثابت")]
        public int CustomerId { get; set; }

        [Display(Name = "کد")]
        public string CustomerCode { get; set; }

        [Display(Name = "نام و نام خانوادگی")]
        public string FullName { get; set; }

        [Display(Name = "تلفن")]
        public string OfficeTel { get; set; }

        [Display(Name = "موبایل")]
        public string OfficeMobile { get; set; }

        [Display(Name = "آدرس")]
        public string Address { get; set; }

        [Display(Name = "توضیحات")]
        public string Description { get; set; }

        [Display(Name = "ایمیل")]
        public string Email { get; set; }

        [Display(Name = "شغل")]
        public string Job { get; set; }

        /// <summary>
        /// ContactDate, BirthDay and LastUpdateDate are non-nullable, so an unknown date shows up
        /// as DateTime.MinValue rather than null.
        /// </summary>
        [Display(Name = "تاریخ ثبت")]
        public DateTime ContactDate { get; set; }

        /// <summary>
        /// Picture is a raw byte array that stays null until assigned, and nothing here checks its
        /// size or format.
        /// </summary>
        [Display(Name = "تصویر")]
        public byte[] Picture { get; set; }

        [Display(Name = "کد اقتصادی")]
        public string EconomicCode { get; set; }

        [Display(Name = "نام مستعار")]
        public string AliasName { get; set; }

        [Display(Name = "کد پستی")]
        public string CodePosti { get; set; }

        [Display(Name = "فکس")]
        public string FaxNo { get; set; }

        [Display(Name = "وب سایت")]
        public string WebSite { get; set; }

        [Display(Name = "کد/شناسه ملی")]
        public string NationCode { get; set; }

        [Display(Name = "وضعیت")]
        public string Status { get; set; }

        [Display(Name = "نام منطقه")]
        public string RegionName { get; set; }

        [Display(Name = "نام مسیر")]
        public string MasirName { get; set; }

        [Display(Name = "نام واسطه")]
        public string VasetehName { get; set; }

        /// <summary>
        /// Both ledger heading codes are kept as text, not as ids.
        /// </summary>
        [Display(Name = "کد سرفصل بدهکاری")]
        public string SarfaslBed { get; set; }

        [Display(Name = "کد سرفصل بستانکاری")]
        public string SarfaslBes { get; set; }

        [Display(Name = "تاریخ تولد")]
        public DateTime BirthDay { get; set; }

        [Display(Name = "نام کاربر ایجاد کننده")]
        public string CreateByUserName { get; set; }

        [Display(Name = "نام کاربر آخرین اصلاح کننده")]
        public string LastUpdateByUserName { get; set; }

        /// <summary>
        /// As in the other records, the last-update moment is split into a DateTime and a time
        /// string.
        /// </summary>
        [Display(Name = "تاریخ آخرین اصلاح")]
        public DateTime LastUpdateDate { get; set; }

        [Display(Name = "زمان آخرین اصلاح")]
        public string LastUpdateTime { get; set; }

        /// <summary>
        /// Longitude and Latitude are decimals that default to 0, so an unset location reads as
        /// 0,0.
        /// </summary>
        [Display(Name = "طول جغرافیایی")]
        public decimal Longitude { get; set; }

        [Display(Name = "عرض جغرافیایی")]
        public decimal Latitude { get; set; }

        [Display(Name = "نام طرف تماس")]
        public string ConnectCustName { get; set; }

        [Display(Name = "تلفن طرف تماس")]
        public string ConnectCustTel { get; set; }

        [Display(Name = "موبایل طرف تماس")]
        public string ConnectCustMobile { get; set; }

        /// <summary>
        /// CustomerType is free text, so the source decides the set of types.
        /// </summary>
        [Display(Name = "نوع طرف حساب")]
        public string CustomerType { get; set; }

    }
}
