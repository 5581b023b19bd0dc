namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The per-computer caller-id port settings (MyPcDefault: CallerIdBaudRate, CallerIdParity, CallerIdDatabits,
    /// CallerIdStopbits) are stored as the index chosen in the caller-id settings; these name those indexes, in the
    /// order the other invoice forms read them.
    /// </summary>
    public class MyPcSettingDefault
    {
        public enum EnumCallerIdBaudRate { Rate110, Rate300, Rate1200, Rate2400, Rate4800, Rate9600, Rate19200, Rate38400, Rate57600, Rate115200, Rate230400, Rate460800, Rate921600 }

        public enum EnumCallerIdParity { Even, Mark, None, Odd, Space }

        public enum EnumCallerIdDatabits { Bits5, Bits6, Bits7, Bits8 }

        public enum EnumCallerIdStopbits { Bits1, Bits15, Bits2 }
    }
}
