/*
 * Reports one result as a numeric TagId plus a caption and a message, the latter two carrying
 * Display captions for grids and views.
 */
namespace Welvevik.MODEL.DTO
{
    using System.ComponentModel.DataAnnotations;

    public class ResultOfEnteghalAsnadDTO
    {
        /// <summary>
        /// TagId has no Display attribute, so a consumer shows it under its property name.
        /// </summary>
        public int TagId { get; set; }

        [Display(Name = "عنوان")]
        public string Caption { get; set; }
        [Display(Name = "پیام")]
        public string Message { get; set; }

        public ResultOfEnteghalAsnadDTO()
        {
        }
    }
}
