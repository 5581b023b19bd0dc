/*
 * Describes one tablet record as auto-properties. The Display attributes give each property the
 * label that data-annotation-aware views show instead of the property name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welvevik.MODEL.DTO
{
    public class AndroidDevicesDTO
    {

        [Display(Name = "شناسه تبلت")]
        public string AndroidDeviceId { get; set; }

        [Display(Name = "کلید تبادل")]
        public string TabadolKey { get; set; }
        [Display(Name = "تاریخ تولید کلید تبادل")]
        public DateTime ProduceTabadolDate { get; set; }
        [Display(Name = "زمان تولید کلید تبادل")]
        public string ProduceTabadolTime { get; set; }
        /// <summary>
        /// Lastlatitude and Lastlongitude are decimals that default to 0 when unset, which this
        /// class cannot tell apart from a real reading of 0.
        /// </summary>
        [Display(Name = "Lastlatitude")]
        public decimal Lastlatitude { get; set; }
        [Display(Name = "Lastlongitude")]
        public decimal Lastlongitude { get; set; }
        [Display(Name = "کد واسطه")]
        public string CustomerCode { get; set; }
        [Display(Name = "نام واسطه")]
        public string FullName { get; set; }
    }
}
