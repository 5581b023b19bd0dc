namespace Welvevik.WinUI.Forms.Kiosk.Models
{
    /// <summary>
    /// The product details a kiosk tap adds to the cart (Product_AnbarDA.GetKioskCartItem).
    /// </summary>
    public class KioskCartItem
    {
        public int Product_AnbarId { get; set; }
        public string ProductMainGroupName { get; set; }
        public string ProductSubGroupName { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string BaseUOMName { get; set; }
        public bool Include_MaliatAvarez { get; set; }
        public decimal Maliat { get; set; }
        public decimal Avarez { get; set; }
    }
}
