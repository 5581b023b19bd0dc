/*
 * Holds a serial string, a file name and the whole file content as one string.
 */
namespace Welvevik.MODEL.DATA
{
    public class myFileDATA
    {
        public string mySerial { get; set; }
        public string myFileName { get; set; }
        public string MyFileContent { get; set; }
    }
}
