/*
 * Holds stock figures for one product in one AnbarId, with product and AnbarDATA objects that are
 * built lazily.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class Product_AnbarDATA
    {
        private ProductData _theProduct;
        private AnbarDATA _theAnbar;

        public int Product_AnbarId { get; set; }
        public int ProductId { get; set; }
        public int AnbarId { get; set; }
        public Decimal Exist { get; set; }
        public Decimal FirstExist { get; set; }
        public Decimal ReorderPoint { get; set; }
        /// <summary>
        /// MinValue and MaxValue are stored without any check, so MinValue can exceed MaxValue.
        /// Both start at zero.
        /// </summary>
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public DateTime FirstDate { get; set; }
        public ProductData TheProduct
        {
            get { if (_theProduct == null) { _theProduct = new ProductData(); } return _theProduct; }
            set { _theProduct = value; }
        }
        public AnbarDATA TheAnbar
        {
            get { if (_theAnbar == null) { _theAnbar = new AnbarDATA(); } return _theAnbar; }
            set { _theAnbar = value; }
        }
        /// <summary>
        /// Exist2 and FirstExist2 are stored beside Exist and FirstExist, with nothing linking the
        /// two pairs.
        /// </summary>
        public decimal Exist2 { get; set; }
        public decimal FirstExist2 { get; set; }
        public Boolean AccessInSite { get; set; }
    }
}
