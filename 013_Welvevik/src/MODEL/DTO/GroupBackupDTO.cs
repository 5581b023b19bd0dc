/*
 * Holds one database's backup entry: DBName, AliasName, BackupPath, a Percent_complete kept as a
 * string rather than a number, and RetMessage, each labelled by a Persian Display attribute.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class GroupBackupDTO
    {
        [Display(Name = "نام بانک اطلاعاتی")]
        public string DBName { get; set; }

        [Display(Name = "نام شرکت")]
        public string AliasName { get; set; }

        [Display(Name = "مسیر پشتیبان گیری در سرور")]
        public string BackupPath { get; set; }

        [Display(Name = "درصد پیشرفت")]
        public string Percent_complete { get; set; }

        [Display(Name = "توضیحات")]
        public string RetMessage { get; set; }
    }
}
