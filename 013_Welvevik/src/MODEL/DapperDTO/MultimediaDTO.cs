/*
 * Describes one multimedia file by an unlabelled id, category name, file name, a favourite marker
 * and a description. Favorite is a string rather than a bool, so any marker text is accepted.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class MultimediaDTO
    {
        public int MultimediaId { get; set; }



        [Display(Name = "نام دسته بندی")]
        public string CategoryName { get; set; }


        [Display(Name = "نام فایل")]
        public string FileName { get; set; }


        [Display(Name = "مورد علاقه")]
        public string Favorite { get; set; }


        [Display(Name = "توضیحات")]
        public string Description { get; set; }







    }
}
