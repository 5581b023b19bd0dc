/*
 * Ties a menu entry id and a serial to a picture, which can arrive as a string in ImageContent or
 * as raw bytes in Picture. Neither form is converted into the other here.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class DigitalMenuRest_ProductMenuPicturesDTO
    {
        public string Serial { get; set; }

        public int Rest_ProductMenuId { get; set; }

        public string ImageContent { get; set; }

        public byte[] Picture { get; set; }
    }
}
