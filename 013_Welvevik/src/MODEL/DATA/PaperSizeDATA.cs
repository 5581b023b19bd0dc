/*
 * Holds a named paper size with an int id, two decimal dimensions Tool and Arz, and a MyTimeStamp
 * byte array.
 */
namespace Welvevik.MODEL.DATA
{
    public class PaperSizeDATA
    {
        private int _PaperSizeId; public int PaperSizeId { get { return _PaperSizeId; } set { _PaperSizeId = value; } }
        private string _PaperSizeName; public string PaperSizeName { get { return _PaperSizeName; } set { _PaperSizeName = value; } }
        /// <summary>
        /// Tool and Arz carry no unit here and are not checked to be positive.
        /// </summary>
        private decimal _Tool; public decimal Tool { get { return _Tool; } set { _Tool = value; } }
        private decimal _Arz; public decimal Arz { get { return _Arz; } set { _Arz = value; } }
        private byte[] _myTimeStamp; public byte[] MyTimeStamp { get { return _myTimeStamp; } set { _myTimeStamp = value; } }
    }
}
