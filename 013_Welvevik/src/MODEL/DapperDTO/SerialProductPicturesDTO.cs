/*
 * Pairs a Serial string with a list of ProductPicturesDTO; the list is null until assigned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class SerialProductPicturesDTO
    {
        public string Serial { get; set; }

        public List<ProductPicturesDTO> ProductPictures { get; set; }



    }
}
