/*
 * Pairs a play-list id with one of its item ids, both unlabelled, and gives the list name and the
 * file name. The two keys together identify the item row.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class MultimediaPlayListDTO
    {
        public int MultimediaPlayListId { get; set; }
        public int MultimediaPlayListItemId { get; set; }



        [Display(Name = "نام لیست")]
        public string MultimediaPlayListName { get; set; }


        [Display(Name = "نام فایل")]
        public string FileName { get; set; }







    }
}
