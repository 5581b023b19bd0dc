/*
 * Holds one SolriVel record with its scale model, number, shop, connection type, and both network
 * and serial port settings.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class SolriVelDTO
    {
        [Display(Name = "شماره ثابت ترازو")]
        public int SolriVelId { get; set; }
        [Display(Name = "مدل ترازو")]
        public string ScaleTypeName { get; set; }
        [Display(Name = "شماره ترازو")]
        public int ScaleId { get; set; }
        [Display(Name = "نلم فروشگاه")]
        public string ShopName { get; set; }
        /// <summary>
        /// The network fields and serial fields sit side by side. NetworkPortNumber is an int while
        /// ComPort is a string, and nothing here checks which set ConnectionType selects.
        /// </summary>
        [Display(Name = "نوع ارتباط")]
        public string ConnectionType { get; set; }
        [Display(Name = "آی پی ترازو")]
        public string SolriVelIp { get; set; }
        [Display(Name = "شماره پورت شبکه")]
        public int NetworkPortNumber { get; set; }
        [Display(Name = "شماره پورت سریال")]
        public string ComPort { get; set; }
        [Display(Name = "نام کامپیوتر ترازوی پورت سریال")]
        public string ClientNameOfComScale { get; set; }
    }

}
