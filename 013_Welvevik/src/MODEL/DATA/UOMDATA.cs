/*
 * Holds one unit of measure: its id, its name, a byte-array stamp and the ShenasehInTAX text. The
 * other classes here create it empty through their lazy unit getters.
 */
namespace Welvevik.MODEL.DATA
{
    public class UOMData
    {
        private int _UOMId;
        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }

        private string _UOMName;
        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }
        
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }


        public string ShenasehInTAX { get; set; }
    }
}
