/*
 * Holds a Shomareh number with Tar and Sharh strings; each property only reads or writes its
 * private field.
 */
namespace Welvevik.MODEL.DTO
{
   public class SooratJalasehOldDTO
    {
        private int _shomareh;

        private string _tar;

        private string _sharh;

        public int Shomareh {get => _shomareh; set => _shomareh = value; }

        public string Tar {get => _tar; set => _tar = value; }

        public string Sharh {get => _sharh; set => _sharh = value; }
    }
}
