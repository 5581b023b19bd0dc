using System;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// The caller-id box (driver POS_CIDR.DLL): its description, and the handler it calls with the
    /// line number and a message ("C" + phone number + "," for a call) when a phone rings.
    /// </summary>
    public static class CIDR
    {
        public delegate void Callback(int line, string msg);

        /// <summary> false when the driver cannot be loaded </summary>
        public static bool CIDR_GetInfo(out string info, out int version)
        {
            try
            {
                return POS_CIDR.CallerIdDevice.GetInfo(out info, out version);
            }
            catch (Exception)
            {
                info = "";
                version = 0;
                return false;
            }
        }

        public static void CIDR_RegisterEvent(Callback callback, int lines)
        {
            POS_CIDR.CallerIdDevice.RegisterEvent((line, msg) => callback(line, msg), lines);
        }
    }
}
