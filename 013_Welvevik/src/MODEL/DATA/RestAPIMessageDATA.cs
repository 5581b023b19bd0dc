/*
 * Carries a status number, a code and a message as three settable properties.
 */
namespace Welvevik.MODEL.DATA
{
    public class RestAPIMessageDATA
    {
        public int status { get; set; }
        public string code { get; set; }
        public string message { get; set; }
    }
}
