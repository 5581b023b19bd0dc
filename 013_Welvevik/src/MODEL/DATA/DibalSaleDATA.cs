/*
 * Holds one sale line: a TotalBytes string, a Saat DateTime with a separate ScaleDate string,
 * ScaleNo, RecieptNo, GoodID, a decimal Amount, three decimal price values, an Off flag, PluDesc,
 * Code, ItemCode and ClientKey.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class DibalSaleDATA
    {
        public long ID { get; set; }

        public string TotalBytes { get; set; }

        public DateTime Saat { get; set; }

        public string ScaleDate { get; set; }

        public int ScaleNo { get; set; }

        public int RecieptNo { get; set; }

        public long GoodID { get; set; }

        public decimal Amount { get; set; }

        public decimal Price { get; set; }

        public decimal RowPrice { get; set; }

        public decimal FinalPrice { get; set; }

        public bool  Off { get; set; }

        public int PluDesc { get; set; } // شماره سطر مورد نظر در ترازو

        public string Code { get; set; } // کد ترازو

        public string ItemCode { get; set; } // کد کالای فی


        public string ClientKey { get; set; }
    }
}
