/*
 * Holds one picture linked by Product_AnbarId, carrying both text ImageContent and raw Picture
 * bytes.
 */
namespace Welvevik.MODEL.DapperDTO
{
    public class ProductPicturesDTO
    {
        public string Serial { get; set; }
        public int Product_AnbarId { get; set; }
        public string ImageContent { get; set; }
        public byte[] Picture { get; set; }
    }
}
