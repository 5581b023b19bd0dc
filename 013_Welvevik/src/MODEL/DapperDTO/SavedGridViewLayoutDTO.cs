/*
 * Holds a saved grid layout's key, name and owning user name; only the key lacks a Display
 * caption.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class SavedGridViewLayoutDTO
    {
        public string SavedLayoutKey { get; set; }

        [Display(Name = "نام طرح گزارش")]
        public string SavedLayoutName { get; set; }

        [Display(Name = "نام کاربر")]
        public string UserName { get; set; }



    }
}
