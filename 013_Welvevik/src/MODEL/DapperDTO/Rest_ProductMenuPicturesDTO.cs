/*
 * Holds a picture both as byte[] and as a string, and this class does not convert between them.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class Rest_ProductMenuPicturesDTO
    {


        public int Rest_ProductMenuId { get; set; }
        public byte[] PictureByte { get; set; }
        public string Picture { get; set; }
    }
}
