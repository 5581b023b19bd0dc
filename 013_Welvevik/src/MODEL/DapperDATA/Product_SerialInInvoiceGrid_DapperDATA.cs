/*
 * Holds one serial row: serial, warehouse and product ids, plus a serial text, a tracking id and a
 * description. A list of these rows is kept by each invoice grid row type.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class Product_SerialInInvoiceGrid_DapperDATA
    {
        /// <summary>
        /// Ids are int and read 0 when unset. The strings read null.
        /// </summary>
        public int Product_SerialId { get; set; }

        public int AnbarId { get; set; }

        public int ProductId { get; set; }

        [Display(Name = "سریال کالا")]
        public string ProductSerial { get; set; }

        [Display(Name = "شناسه رهگیری")]
        public string ShenasehRahgiri { get; set; }

        [Display(Name = "توضیحات")]
        public string Description { get; set; }
    }
}
