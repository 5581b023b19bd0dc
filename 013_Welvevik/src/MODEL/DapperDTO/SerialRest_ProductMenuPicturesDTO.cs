/*
 * Pairs a Serial string with a list of Rest_ProductMenuPicturesDTO, which stays null until
 * assigned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class SerialRest_ProductMenuPicturesDTO
    {
        public string Serial { get; set; }

        public List<Rest_ProductMenuPicturesDTO> Rest_ProductMenuPictures { get; set; }



    }
}
