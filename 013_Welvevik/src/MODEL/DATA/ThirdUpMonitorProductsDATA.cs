/*
 * Links one monitor, by ThirdUpMonitorId, to one Product_AnbarDATA; TheProduct_Anbar stays null
 * until assigned.
 */
namespace Welvevik.MODEL.DATA
{
     public class ThirdUpMonitorProductsDATA
    {
        public int ThirdUpMonitorProductsId { get; set; }

        public int ThirdUpMonitorId { get; set; }

        public int Product_AnbarId { get; set; }

        public Product_AnbarDATA TheProduct_Anbar { get; set; }
    }
}
