/*
 * Pairs a SanadId, its date and comment with one CheckId, each labeled through the Display
 * attribute. The date reads as DateTime.MinValue until set.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class CheckDeletedListInSanadDTO
    {
        [Display(Name = "شماره ثابت سند")]
        public int SanadId { get; set; }

        [Display(Name = "تاریخ سند")]
        public DateTime SanadDate { get; set; }


        [Display(Name = "شرح سند")]
        public string Comment { get; set; }

        [Display(Name = "شماره ثابت چک")]
        public int CheckId { get; set; }
        
    }
}
