/*
 * Holds one paper size: an id, a name and two decimal dimensions, Tool and Arz.
 */
namespace Welvevik.MODEL.DTO
{
    public class PaperSizeDTO
    {

        private int _PaperSizeId;
        public int PaperSizeId
        {
            get { return _PaperSizeId; }
            set { _PaperSizeId = value; }
        }

        private string _PaperSizeName;
        public string PaperSizeName
        {
            get { return _PaperSizeName; }
            set { _PaperSizeName = value; }
        }

        /// <summary>
        /// Tool and Arz get no unit or range check here. Being decimals, they keep their given
        /// fractional digits exactly.
        /// </summary>
        private decimal _Tool;
        public decimal Tool
        {
            get { return _Tool; }
            set { _Tool = value; }
        }

        private decimal _Arz;
        public decimal Arz
        {
            get { return _Arz; }
            set { _Arz = value; }
        }


    }
}
