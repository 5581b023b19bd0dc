/*
 * Holds one line of a SefareshCake record: product, Few and price values, cake option ids, two
 * Hazineh flags and optional picture bytes, almost all as auto-properties.
 */
namespace Welvevik.MODEL.DATA
{
    public class SefareshCakeItemDATA
    {
        /// <summary>
        /// SefareshCakeItemId is a long while SefareshCakeId is an int, so the two ids have
        /// different ranges.
        /// </summary>
        public long SefareshCakeItemId { get; set; }

        public int SefareshCakeId { get; set; }

        public int AnbarId { get; set; }

        public int ProductId { get; set; }
        private ProductData _theProduct;

        /// <summary>
        /// TheProduct never reads null, because a blank ProductData is created on the first read
        /// and kept.
        /// </summary>
        public ProductData TheProduct
        {
            get
            {
                if (_theProduct == null)
                    _theProduct = new ProductData();
                return _theProduct;
            }
            set { _theProduct = value; }
        }
        public string ProductCode { get; set; }

        public decimal Few { get; set; }

        public decimal Price { get; set; }

        /// <summary>
        /// TotalPrice is set by the caller, and nothing here multiplies Few by Price.
        /// </summary>
        public decimal TotalPrice { get; set; }

        public string TextOnCake { get; set; }

        public string Description { get; set; }

        public int CakeTypeId { get; set; }

        public int CakeKhamehTypeId { get; set; }

        public int CakeSponchTypeId { get; set; }

        public int CakeMaghzTypeId { get; set; }

        public int CakePictureTarhType { get; set; }

        public string AlbumCakeCode { get; set; }

        public bool HazinehChap { get; set; }

        public bool HazinehTazeenat { get; set; }

        public byte[] CakePicture { get; set; }
    }
}
