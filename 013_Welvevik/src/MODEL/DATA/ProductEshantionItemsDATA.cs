/*
 * One line of a ProductEshantionDATA, linked by ProductEshantionId; TheAnbar and TheProduct remain
 * null until set.
 */
namespace Welvevik.MODEL.DATA
{
    public class ProductEshantionItemsDATA
    {

        public int ProductEshantionItemsId { get; set; }

        public int ProductEshantionId { get; set; }

        public int AnbarId { get; set; }

        public int ProductId { get; set; }

        public int Few { get; set; }

        public AnbarDATA TheAnbar { get; set; }

        public ProductData TheProduct { get; set; }

    }

}
