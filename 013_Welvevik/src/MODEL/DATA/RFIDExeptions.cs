/*
 * Enumerates RFID operation steps, from Open through Authentication to Read and Write.
 */
namespace Welvevik.MODEL.DATA
{
    public enum RFIDExeptions
    {
        Open,
        Close,
        Request,
        AntiColl,
        Select,
        LoadKey,
        Authentication,
        Read,
        Write
    }
}
