/*
 * Holds an int id, a name string and MyTimeStamp as a byte array, each a plain get/set property
 * with no logic.
 */
namespace Welvevik.MODEL.DATA
{
    public class NesbatDATA
    {
        private int _NesbatId; public int NesbatId { get { return _NesbatId; } set { _NesbatId = value; } }
        private string _NesbatName; public string NesbatName { get { return _NesbatName; } set { _NesbatName = value; } }
        private byte[] _myTimeStamp; public byte[] MyTimeStamp { get { return _myTimeStamp; } set { _myTimeStamp = value; } }
    }
}
