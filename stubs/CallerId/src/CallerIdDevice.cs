// Stands in for POS_CIDR.DLL, the driver of the caller-id box on the phone lines: it loads, says
// that no line is connected and never reports a call.
using System;

namespace POS_CIDR
{
    public static class CallerIdDevice
    {
        static Action<int, string> registered;
        static int registeredLines;

        /// <summary> The driver's description and version; the stand-in has no box, so no line. </summary>
        public static bool GetInfo(out string info, out int version)
        {
            info = "no line";
            version = 0;
            return true;
        }

        /// <summary> Keeps the handler the driver would call for each ring (line number, "C" + number + ","); no call ever comes. </summary>
        public static void RegisterEvent(Action<int, string> callback, int lines)
        {
            registered = callback;
            registeredLines = lines;
        }
    }
}
