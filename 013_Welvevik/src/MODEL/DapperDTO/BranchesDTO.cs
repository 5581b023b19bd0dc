/*
 * Holds one branch record with its connection fields, contact numbers, distance and status. The
 * branch is identified by the BranchSerial string, not by an int id.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchesDTO
    {
        [Display(Name = "سریال شعبه")]
        public string BranchSerial { get; set; }
        [Display(Name = "طرف حساب مرتبط با شعبه")]
        public string FullName { get; set; }
        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }
        [Display(Name = "آدرس")]
        public string BranchAddress { get; set; }
        [Display(Name = "فاصله به کیلومتر")]
        public decimal BranchDistanceByKM { get; set; }
        /// <summary>
        /// The database name, IP and port are all plain strings, so the port is not parsed as a
        /// number here.
        /// </summary>
        [Display(Name = "نام دیتابیس")]
        public string WelvevikDbName { get; set; }
        [Display(Name = "آی پی")]
        public string BranchIp { get; set; }
        [Display(Name = "پورت")]
        public string BranchPort { get; set; }
        [Display(Name = "تلفن 1")]
        public string BranchTel1 { get; set; }
        [Display(Name = "تلفن 2")]
        public string BranchTel2 { get; set; }
        [Display(Name = "فکس")]
        public string BranchFax { get; set; }
        /// <summary>
        /// IsActive is a string rather than a bool, so it holds whatever text is set.
        /// </summary>
        [Display(Name = "وضعیت")]
        public string IsActive { get; set; }
    }
}
