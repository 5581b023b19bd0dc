/*
 * Sets up a link to a scale over a serial port or TCP, then builds and sends fixed-length command
 * frames for printing, locking memory, setting the clock, sending header and footer text, and
 * reading sale memory. SolriVelFunction must run first: it resets the shared flags, fills the
 * character code table and the command table, opens the serial port for the old protocol, and
 * starts the availability thread plus, when an IP address is given, the packet listener thread.
 * Each send method checks readiness, calls an initializer, builds a byte frame, converts it
 * through code page 1256 to chars for sendTOcom, and passes the outcome through
 * TeminatingSendCommand. The old frame is a 5-byte header followed by 4-byte groups, each closed
 * by a CRC byte. The NewVersion frame carries UniqueCodePC, a BSD checksum, the length and the
 * command in its first four bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.ComponentModel;
using System.Net.Sockets;
using System.Management;
using System.Globalization;

namespace SolriVel
{
    public partial class SolriVel
    {


        /*******************************************************************************************
         * راه اندازی و اتصال به ترازو
         * ******************************************************************************************/
        public void SolriVelFunction(bool isNetwork, string strPort, string strIP, ref TcpClient _tcpClient, int baudRate, bool _NewVersion, bool _isNewProtocol, bool _writeLog)
        {

            // Resets every piece of link state, then connects according to isNetwork. Logging
            // flags follow _writeLog, but the text-file flag is always forced off. This overload
            // also takes _NewVersion, which picks the frame format for the later send methods.
            writeLog = _writeLog;
            writeLogDetail = _writeLog;
            writeLogToTextFile = false;


            ModelName = "";
            CommPort = "";

            IsProcesssedSale = false;

            // The container is created only once, so calling this again keeps the container from
            // the earlier call.
            if (components1 == null)
                components1 = new System.ComponentModel.Container();

            ActivateWithoutSaleNumber = 0;
            // The new protocol starts with BeforeStatus false. The old D2D3 protocol starts with
            // it true.
            if (_isNewProtocol)
                BeforeStatus = false;
            else
            	BeforeStatus = true;
            
            // Only the field takes the caller's client. The ref parameter is never assigned here,
            // so the caller's variable stays the same.
            tcpClient = _tcpClient;

            BaudRate = baudRate;
            IPhandlerBusy = false;
            isActiveIPport = false;
            isReceivedSalePacket = false;
            isReceivedSalePacket2 = false;
            WriteToLogFile("isActiveIPport set to =false  and isReceivedSalePacket=false and isReceivedSalePacket2=false  by SolriVelFunction", "");


            SaleNumber = 0;

            // SalesArray and Answer survive repeated calls if they already exist. Sales, in
            // contrast, is replaced on every call, so earlier entries in it are dropped.
            if (SalesArray == null)
                SalesArray = new List<object>();

            Sales = new List<Sale>();
            LogSerialNumbe = 0;

            if (Answer == null)
                Answer = new List<object>();

            OCXBusy = false;

            // ResetOCX always sets ConnectionType to RS232 and NetWork to false, even in network
            // mode; isNetWork is a separate field set below. ResetStatus then replaces Answer with
            // a new list, whatever the null check above left there.
            ResetOCX();

            ResetStatus();

            //تابع زیر برای ایجاد جدول کدها است
            fillCodeList();

            // These fill the commands table. The old-format headers read commandLen from it, so
            // they must run before any send method.
            FillCommand();
            FillcommandsFor20000();

            // Marks the start time for the online check done elsewhere.
            lastOnlineCheck = DateTime.Now;

            // addressIP is cleared first, so a serial setup leaves it empty and the listener block
            // at the end is skipped.
            addressIP = "";
            isNetWork = isNetwork;
            if (isNetwork)
                addressIP = strIP;
            else
                CommPort = strPort;

                // Runs for both serial and network setups, whatever the indentation suggests.
                isNewProtocol = _isNewProtocol;



            NewVersion = _NewVersion;
            SerialNumber = "0";
            // ایجاد اتصال با ترازو



            if (!_isNewProtocol)//D2D3
            {
                // Only the old protocol opens the serial port here. A failure is only logged: the
                // method still continues and starts the threads below.
                bool actived = ActiveSerialPort();

                if (actived)
                {
                    Version1 = 0;
                }
                else
                    SaveLog("ActiveSerialPort via Constructor : Failed to connect to scale");


            }


            // این ترد برای درای دو دائما وضعیت آمادگی ترازو را بررسی می کند
            threadCheckScaleAvailibility = new Thread(new ThreadStart(checkScaleAvailibility));
            // A new availability thread is created and started on every call to this method.
            threadCheckScaleAvailibility.Start();

            // The listener starts only for a non-empty IP address. A null strIP in network mode
            // makes this Length call throw, because the check sits outside the try blocks.
            if (addressIP.Length > 0)
            {
                try
                {
                    if (addressIP.Length > 0)
                    {
                        try
                        {
                            // The first time, a listener is simply created and started. Later, the
                            // old listener is given up to 1000 ms to end. If it is still running
                            // after that, no new listener is started and the old one is kept.
                            // started is set to true in both cases.
                            if (threadListenForPackets == null)
                            {
                                threadListenForPackets = new Thread(new ThreadStart(ListenForPackets));
                                started = true;
                                threadListenForPackets.Start();
                            }
                            else
                            {

                                started = true;
                                // A listener still ending after CloseConnection is waited for.
                                if (threadListenForPackets.Join(1000))
                                {
                                    threadListenForPackets = new Thread(new ThreadStart(ListenForPackets));
                                    threadListenForPackets.Start();
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }
                }
                catch (Exception)
                {
                }

            }
        }

        public void SolriVelFunction(bool isNetwork, string strPort, string strIP, ref TcpClient _tcpClient, int baudRate, bool _isNewProtocol, bool _writeLog)
        {

            // Does the same as the overload above, except that NewVersion is not a parameter. It
            // keeps whatever value it already had, so frame format selection depends on earlier
            // state.
            writeLog = _writeLog;
            writeLogDetail = _writeLog;
            writeLogToTextFile = false;
            ModelName = "";
            CommPort = "";

            IsProcesssedSale = false;

            if (components1 == null)
                components1 = new System.ComponentModel.Container();

            ActivateWithoutSaleNumber = 0;
            // As in the other overload, BeforeStatus starts false only for the new protocol.
            if (_isNewProtocol)
                BeforeStatus = false;
            else
                BeforeStatus = true;
            
            // Keeps the given client in the field; the caller's variable is left as it was.
            tcpClient = _tcpClient;
            BaudRate = baudRate;


            IPhandlerBusy = false;
            isActiveIPport = false;
            isReceivedSalePacket = false;
            isReceivedSalePacket2 = false;
            WriteToLogFile("isActiveIPport set to =false  and isReceivedSalePacket set to =false  and isReceivedSalePacket2 set to =false  by SolriVelFunction", "");


            SaleNumber = 0;


            if (SalesArray == null)
                SalesArray = new List<object>();

            // Sales is replaced here too, while SalesArray and Answer are reused when present.
            Sales = new List<Sale>();
            LogSerialNumbe = 0;

            if (Answer == null)
                Answer = new List<object>();

            OCXBusy = false;

            // ResetOCX marks the link as RS232 before the network choice below is applied to
            // isNetWork and addressIP.
            ResetOCX();

            ResetStatus();

            //تابع زیر برای ایجاد جدول کدها است
            fillCodeList();

            // The command table must be filled before any send builds an old-format header.
            FillCommand();
            FillcommandsFor20000();

            lastOnlineCheck = DateTime.Now;

            // An empty addressIP after this block means serial mode, and the listener below is
            // then skipped.
            addressIP = "";
            isNetWork = isNetwork;
            if (isNetwork)
                addressIP = strIP;
            else
                CommPort = strPort;


            // Set in both modes and used for the protocol check just below.
            isNewProtocol = _isNewProtocol;
            SerialNumber = "0";
            // ایجاد اتصال با ترازو



            if (!_isNewProtocol)//D2D3
            {
                // Only D2D3 opens the serial port here. A failure is logged and setup continues.
                bool actived = ActiveSerialPort();

                if (actived)
                {
                    Version1 = 0;
                }
                else
                    SaveLog("ActiveSerialPort via Constructor : Failed to connect to scale");


            }



            // این ترد برای درای دو دائما وضعیت آمادگی ترازو را بررسی می کند
            threadCheckScaleAvailibility = new Thread(new ThreadStart(checkScaleAvailibility));
            // Each call creates and starts another availability thread.
            threadCheckScaleAvailibility.Start();

            if (addressIP.Length > 0)
            {
                try
                {
                    if (addressIP.Length > 0)
                    {
                        try
                        {
                            // Waits up to one second for a listener left from before. A new one is
                            // started only if the old one has ended; any exception here is
                            // swallowed.
                            if (threadListenForPackets == null)
                            {
                                threadListenForPackets = new Thread(new ThreadStart(ListenForPackets));
                                started = true;
                                threadListenForPackets.Start();
                            }
                            else
                            {

                                started = true;
                                // A listener still ending after CloseConnection is waited for.
                                if (threadListenForPackets.Join(1000))
                                {
                                    threadListenForPackets = new Thread(new ThreadStart(ListenForPackets));
                                    threadListenForPackets.Start();
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }
                }
                catch (Exception)
                {
                }

            }
        }

        public void StartThreadListenForPackets()
        {
            // Unlike the setup methods, this aborts any existing listener instead of waiting for
            // it, then starts a fresh one and sets started. Any exception from Abort or Start is
            // swallowed, so a failure is not reported to the caller.
            try
            {
                if (threadListenForPackets == null)
                {
                    threadListenForPackets = new Thread(new ThreadStart(ListenForPackets));
                    started = true;
                    threadListenForPackets.Start();
                }
                else
                {
                    threadListenForPackets.Abort();
                    threadListenForPackets = new Thread(new ThreadStart(ListenForPackets));
                    started = true;
                    threadListenForPackets.Start();
                }
            }
            catch (Exception)
            {
            }
        }


        /*********************************************************
         *   ارسال فرمان های به ترازو (غیر از فعال سازی) 
         * *******************************************************/
        public bool SendPrintToScale(string PrintStr)
        {
            // Returns false at once, with nothing sent, when isReadyForSendRDM refuses. Otherwise
            // it prepares shared send state for PrintAndSale before the frame is built.
            bool result = false;
            bool isNetworkClosed = true;
            if (isReadyForSendRDM())
                InitializForSendCommand((byte)Commands.PrintAndSale); //initialize global variables for send command 
            else
                return result;

            // The old frame is 65 bytes: a 5-byte header plus 12 groups of 4 data bytes, each
            // followed by a CRC byte (5 + 12 × 5 = 65).
            byte size = (byte)65;
            byte[] bytes = new byte[(int)65];

            byte command = (byte)Commands.PrintAndSale;
            //fill in Head of Bytes for Recieving from Scale
            bytes[0] = 0;
            // Header layout is two zero bytes, the command, and its commandLen from the command
            // table. The CRC byte over these four comes next.
            bytes[1] = 0;
            bytes[2] = command;
            bytes[3] = commands[command].commandLen;

            //fill in CRC of Head of Bytes for Recieving from Scale
            bytes[4] = CRC(bytes[0], bytes[1], bytes[2], bytes[3]);

            // Entries 1 to 47 of both word tables are reset to a space before PutWord and
            // Convert_Words refill them; entry 0 is not touched here.
            for (byte i = 1; i < 48; i++)
            {
                _Words[i] = " ";
                _TrueWords[i] = " ";
            }

            // The text is corrected first, and the text's length, cast to byte, is passed on to
            // PutWord.
            PrintStr = CorrectString(PrintStr);

            //فرمان چاپ و ثبت فروش بصورت همزمان
            PutWord(PrintStr, 48, (byte)PrintStr.Length);

            Convert_Words();

            // k starts just past the header. After data goes to 5, 6, 7 and 8, k is 9, (9 + 1) % 5
            // is 0, so bytes[9] gets their CRC and k moves to 10. The last group fills 60 to 63
            // with its CRC at 64.
            byte k = 5;

            for (byte i = 0; i < 48; i++)
            {
                // Each converted word must be a decimal number from 0 to 255. Otherwise byte.Parse
                // throws, and nothing here catches it.
                bytes[k] = byte.Parse(this._TrueWords[i]);

                k++;

                if (((k + 1) % 5) == 0)
                {
                    bytes[k] = CRC(bytes[k - 4], bytes[k - 3], bytes[k - 2], bytes[k - 1]);
                    //مجددا افزایش اندیس حافظه به دلیل اضافه شدن خانه جدول استفاده از رشته
                    k++;
                }
            }

            // Code page 1256 turns the frame into chars because sendTOcom takes a char array with
            // a byte count.
            char[] chars = Encoding.GetEncoding(1256).GetChars(bytes);

            result = sendTOcom(size, chars);

            WriteToLogFile("SendPrintToScale :" + result.ToString(), "");

            // TeminatingSendCommand gets the final say on the returned value after the send result
            // is logged.
            result = TeminatingSendCommand(result);

            return result;

        }

        public byte Month2Day(byte MonthNo, ushort YearNo)
        {
            // Months 1 to 6 have 31 days and 7 to 11 have 30. Month 12 has 30 when YearNo is a
            // Persian leap year and 29 otherwise. Any month outside 1 to 12 gives 0.
            byte result;
            // Any month outside 1 to 12, including 0, returns 0. A caller comparing a day against
            // it then accepts only day 0.
            switch (MonthNo)
            {
                case 1:
                    result = 31;
                    break;
                case 2:
                    result = 31;
                    break;
                case 3:
                    result = 31;
                    break;
                case 4:
                    result = 31;
                    break;
                case 5:
                    result = 31;
                    break;
                case 6:
                    result = 31;
                    break;
                case 7:
                    result = 30;
                    break;
                case 8:
                    result = 30;
                    break;
                case 9:
                    result = 30;
                    break;
                case 10:
                    result = 30;
                    break;
                case 11:
                    result = 30;
                    break;
                case 12:
                    // Leap-year handling is delegated to IsPersianLeapYear, which falls back to a
                    // simple rule for years PersianCalendar rejects.
                    if (IsPersianLeapYear(YearNo))
                        result = 30;
                    else
                        result = 29;
                    break;
                default:
                    result = 0;
                    break;
            }

            return result;


        }

        private bool IsPersianLeapYear(ushort YearNo)
        {
            try
            {
                // PersianCalendar throws ArgumentOutOfRangeException for years outside the range
                // it supports. Those years fall back to divisibility by four, so YearNo 0 counts
                // as a leap year.
                return new PersianCalendar().IsLeapYear(YearNo);
            }
            catch (ArgumentOutOfRangeException)
            {
                return YearNo % 4 == 0;
            }
        }



        /***************************************************
         * قفل کردن حافظه های جدول اطلاعات فروش
         * ***************************************************/
        public bool WriteManagerLockOn()
        {
            // Returns false without sending when the scale is not ready. Otherwise it sends a
            // 5-byte frame whose form depends on NewVersion.
            bool result = false;

            if (isReadyForSendRDM())
            {

                byte size;
                byte[] bytes;
                char[] chars;
                if (NewVersion)
                {
                    // New format: byte 0 is UniqueCodePC, byte 2 the frame length 5, byte 3 the
                    // LOCK_MEMORY command, and byte 4 the value 0xAA, which selects locking.
                    bytes = new byte[(int)5];
                    _InitializForSendCommand((byte)Commands.LOCK_MEMORY);
                    size = (byte)5;
                    bytes[0] = UniqueCodePC;
                    bytes[2] = 5;
                    bytes[3] = (byte)Commands.LOCK_MEMORY;
                    bytes[4] = 0xAA;
                    // Byte 1 is filled last because BSD reads from index 2 to the end, so the
                    // payload must already be in place.
                    bytes[1] = BSD(bytes, "");
                    chars = Encoding.GetEncoding(1256).GetChars(bytes);
                }
                else
                {
                    size = (byte)5;
                    bytes = new byte[(int)5];

                    // The old format uses its own LockMemory command, and the frame is only the
                    // header with its CRC.
                    byte command = (byte)Commands.LockMemory;
                    //fill in Head of Bytes for Recieving from Scale
                    bytes[0] = 0;
                    bytes[1] = 0;
                    bytes[2] = command;
                    bytes[3] = commands[command].commandLen;

                    //fill in CRC of Head of Bytes for Recieving from Scale
                    bytes[4] = CRC(bytes[0], bytes[1], bytes[2], bytes[3]);

                    chars = Encoding.GetEncoding(1256).GetChars(bytes);
                }
                // Both formats share the same send, log and termination steps.
                result = sendTOcom(size, chars);

                WriteToLogFile("WriteManagerLockOn :" + result.ToString(), "");
                result = TeminatingSendCommand(result);
            }
            return result;
        }


        /**************************************************
         * باز کردن قفل حافظه های جدول اطلاعات فروش
         * **************************************************/
        public bool WriteManagerLockOff()
        {
            // Mirrors WriteManagerLockOn. The new format sends the same LOCK_MEMORY command with
            // 0xFF in byte 4, and the old format uses UNLOCK_MEMORY instead.
            bool result = false;

            if (isReadyForSendRDM())
            {
                byte size;
                byte[] bytes;
                char[] chars;
                if (NewVersion)
                {
                    bytes = new byte[(int)5];
                    _InitializForSendCommand((byte)Commands.LOCK_MEMORY);
                    size = (byte)5;
                    bytes[0] = UniqueCodePC;
                    bytes[2] = 5;
                    bytes[3] = (byte)Commands.LOCK_MEMORY;
                    // 0xFF here against 0xAA in WriteManagerLockOn is the only difference between
                    // the two new-format frames.
                    bytes[4] = 0xFF;
                    bytes[1] = BSD(bytes, "");
                    chars = Encoding.GetEncoding(1256).GetChars(bytes);
                }
                else {
                    size = (byte)5;
                    bytes = new byte[(int)5];

                    byte command = (byte)Commands.UNLOCK_MEMORY;
                    //fill in Head of Bytes for Recieving from Scale
                    bytes[0] = 0;
                    bytes[1] = 0;
                    bytes[2] = command;
                    bytes[3] = commands[command].commandLen;

                    //fill in CRC of Head of Bytes for Recieving from Scale
                    bytes[4] = CRC(bytes[0], bytes[1], bytes[2], bytes[3]);

                    chars = Encoding.GetEncoding(1256).GetChars(bytes);
                
                }

                result = sendTOcom(size, chars);

                WriteToLogFile("WriteManagerLockOff :" + result.ToString(), "");

                result = TeminatingSendCommand(result);
            }
            return result;
        }

        private string CreatLockPassword(string SerialStr2)
        {
            // Derives a six-digit string from a serial number. Serials longer than 10 characters
            // after trimming, and after removing a PreBar prefix, return an empty string.
            string str = SerialStr2;
            string result = "";
            string numStr;
            str = str.Trim();

            byte Len = (byte)str.Length;
            // A trimmed serial shorter than three characters makes this Substring throw
            // ArgumentOutOfRangeException, which is not caught.
            if (str.Substring(0, 3).ToUpper() == PreBar)
            {
                str = str.Substring(3);
                Len = (byte)str.Length;
            }

            if (str.Length <= 10)
            {

                // At least six characters must remain, or Substring throws. For longer serials the
                // character at index 6 is replaced by "0", and the rest from index 7 is appended.
                numStr = str.Substring(0, 6);

                if (str.Length > 6)
                    numStr = numStr + "0" + str.Substring(7);

                // Pads with zeros to exactly 10 characters, e.g. "123456" becomes "1234560000".
                if (numStr.Length < 10)
                {
                    for (byte i = 1; i <= 10 - numStr.Length; i++)
                        numStr += "0";
                }

                float[] num;
                float[] num2;
                float[] num3;
                float[] num4;
                float[] num5;
                string strC;
                string strA;

                num = new float[10];
                num2 = new float[10];
                num3 = new float[10];
                num4 = new float[10];
                num5 = new float[10];
                strC = numStr;

                for (int i = 0; i < 10; i++)
                {
                    strA = strC.Substring(0, 1);
                    // Each character must be a digit, or float.Parse throws FormatException.
                    num[i] = float.Parse(strA);
                    if (strC.Length > 1)
                        strC = strC.Substring(1);
                }

                // Each round sums neighbouring digits, and any sum above 9 is reduced to the sum
                // of its two digits (17 becomes 7 + 1 = 8). Ten digits shrink to 9, then 8, 7 and
                // finally 6.
                for (int i = 0; i < 9; i++)
                {
                    num2[i] = num[i] + num[i + 1];
                    if (num2[i] > 9)
                        num2[i] = (float)(num2[i] % 10 + Math.Floor(num2[i] / 10));
                }

                for (int i = 0; i < 8; i++)
                {
                    num3[i] = num2[i] + num2[i + 1];
                    if (num3[i] > 9)
                        num3[i] = (float)(num3[i] % 10 + Math.Floor(num3[i] / 10));
                }

                for (int i = 0; i < 7; i++)
                {
                    num4[i] = num3[i] + num3[i + 1];
                    if (num4[i] > 9)
                        num4[i] = (float)(num4[i] % 10 + Math.Floor(num4[i] / 10));
                }

                for (int i = 0; i < 6; i++)
                {
                    num5[i] = num4[i] + num4[i + 1];
                    if (num5[i] > 9)
                        num5[i] = (float)(num5[i] % 10 + Math.Floor(num5[i] / 10));

                }
                // Worked example, assuming no PreBar prefix: "1234567890" becomes 1234560890. The
                // rounds then give 357926889, 83728578 and 2191436, so the result is "311579".
                result = num5[0] + num5[1].ToString() + num5[2] + num5[3] + num5[4] + num5[5];
            }

            return result;

        }

        private byte Lock2Index(byte MyLock)
        {
            byte result = 0;

            // Digits 0 to 9 map to themselves, and every other value maps to 0.
            switch (MyLock)
            {
                case 0:
                    result = 0;
                    break;
                case 1:
                    result = 1;
                    break;
                case 2:
                    result = 2;
                    break;
                case 3:
                    result = 3;
                    break;
                case 4:
                    result = 4;
                    break;
                case 5:
                    result = 5;
                    break;
                case 6:
                    result = 6;
                    break;
                case 7:
                    result = 7;
                    break;
                case 8:
                    result = 8;
                    break;
                case 9:
                    result = 9;
                    break;
                default:
                    result = 0;
                    break;
            }

            return result;
        }

        // برای ست کردن تاریخ و ساعت ترازو
        public bool WriteClockDate(byte CurrentMin, byte CurrentHour, byte CurrentDay, byte CurrentMonth, ushort CurrentYear)
        {
            bool result = false;

            // Accepts minute 0 to 59, hour 0 to 23, month up to 12, year 1386 to 1499, and a day
            // no larger than Month2Day allows. Month 0 with day 0 also passes, because Month2Day
            // returns 0 for it.
            if (CurrentMin < 60 && CurrentHour < 24 && CurrentDay <= this.Month2Day(CurrentMonth, CurrentYear) && CurrentMonth < 13 && CurrentYear < 1500 && CurrentYear >= 1386)
            {
                // If the scale is not ready, false is returned without setting an error comment.
                if (isReadyForSendCommand())
                {

                    byte numByte = (byte)Globals.Bytes.BytesSize.TOSCALE_SETTIME;


                    // Only the last two digits of the year are sent: 1403 becomes 3 and 1399
                    // becomes 99.
                    if (CurrentYear >= 1400)
                        CurrentYear -= 1400;
                    else
                        CurrentYear -= 1300;

                    char[] chars;

                    if (NewVersion)
                    {
                        // New format is 9 bytes: the four header bytes, then minute, hour, day,
                        // month and the two-digit year, with the BSD checksum set in byte 1 last.
                        byte[] Bytes = new byte[9];
                        numByte = (byte)9;
                        _InitializForSendCommand((byte)Commands.SET_CLOCK);
                        Bytes[0] = UniqueCodePC;
                        Bytes[2] = 9;
                        Bytes[3] = (byte)Commands.SET_CLOCK;
                        Bytes[4] = CurrentMin;
                        Bytes[5] = CurrentHour;
                        Bytes[6] = CurrentDay;
                        Bytes[7] = CurrentMonth;
                        Bytes[8] = (byte)CurrentYear;
                        Bytes[1] = BSD(Bytes, "");
                        chars = Encoding.GetEncoding(1256).GetChars(Bytes);
                    }
                    else {
                        // The initializer is given 28 while the header below carries command 18;
                        // both values are used exactly as written.
                        InitializForSendCommand((byte)28); //initialize global variables for send command
                        ushort uCurrentYear;
                        uCurrentYear = (ushort)CurrentYear;
                        byte[] Bytes = new byte[(int)Globals.Bytes.BytesSize.TOSCALE_SETTIME];

                        byte command = (byte)18;
                        //fill in Head of Bytes for Recieving from Scale
                        Bytes[0] = 0;
                        Bytes[1] = 0;
                        Bytes[2] = command;
                        Bytes[3] = commands[command].commandLen;

                        //fill in CRC of Head of Bytes for Recieving from Scale
                        Bytes[4] = CRC(Bytes[0], Bytes[1], Bytes[2], Bytes[3]);

                        // Minute, hour, day and month form one group closed by a CRC. The year
                        // sits alone with three zero bytes and its own CRC, so the array must hold
                        // at least 15 bytes.
                        Bytes[5] = CurrentMin;
                        Bytes[6] = CurrentHour;
                        Bytes[7] = CurrentDay;
                        Bytes[8] = CurrentMonth;
                        Bytes[9] = CRC(Bytes[5], Bytes[6], Bytes[7], Bytes[8]);

                        Bytes[10] = (byte)uCurrentYear;
                        Bytes[11] = 0;
                        Bytes[12] = 0;
                        Bytes[13] = 0;
                        Bytes[14] = CRC(Bytes[10], Bytes[11], Bytes[12], Bytes[13]);
                        chars = Encoding.GetEncoding(1256).GetChars(Bytes);
                    
                    }

                    // numByte is 9 for the new format and the TOSCALE_SETTIME size for the old
                    // format.
                    result = sendTOcom(numByte, chars);

                    WriteToLogFile("WriteClockDate :" + result.ToString(), "");

                    result = TeminatingSendCommand(result);

                }
            }
            else
            {
                // Input that fails the range checks records WRONG_INPUT_PARAMS, and the method
                // returns false without contacting the scale.
                SetErrComment("WriteClockDate", (byte)Errors.WRONG_INPUT_PARAMS);//WRONG_INPUT_PARAMS;
            }

            return result;

        }

        private int GetCenturyValue()
        {
            // If PersianCalendar throws, the default 1400 is kept.
            int result = 1400;
            try
            {
                PersianCalendar centu = new PersianCalendar();
                int year = centu.GetYear(DateTime.Now);
                // year / 100 is integer division before rounding, so 1403 gives 14 and the result
                // becomes 1400.
                result = (int)Math.Round((decimal)(year / 100), 2);
                result = result * 100;
            }
            catch { }
            return result;
        }

        // برای ارسال متن پ شتیبانی و پیام انتهای فاکتور به ترازو
        public bool WriteDescription(string shopName, string endMessage)
        {
            bool result = false;
            int shopLen = 0;
            int msgLen = 0;
            // A null shopName or endMessage throws here, before any checks run.
            shopLen = shopName.Length;
            msgLen = endMessage.Length;
            string str1 = shopName;

            shopLen = str1.Length;

            string str2 = endMessage;

            msgLen = str2.Length;
            bool checkShop = str1.Length <= 48;
            bool checkMsg = str2.Length <= 48;
            // Overlong text keeps only its last 48 characters. A 50-character name loses its first
            // two.
            if (str1.Length > 48)
                str1 = str1.Substring(str1.Length - 48);
            if (str2.Length > 48)
                str2 = str2.Substring((str2.Length - 48));

            if (str1.Length <= 48 && str2.Length <= 48)
            {
                byte numByte = 125;
                char space = (char)' ';

                //به دلیل از تراز آمدن همه فاکتورها رشته فاصله به انتهای رشته شخصی سازی شده اضافه می شود
                for (int j = str1.Length; j < 48; j++)
                {
                    str1 += space.ToString();
                }
           
                for (int j = str2.Length; j < 48; j++)
                {
                    str2 += space.ToString();
                }
                //ایجاد دو آرایه بایت از کلاس بایت
                byte[] bytes;
                byte[] bytes1;
                //ایجاد دو آرایه کاراکتر
                char[] chars;
                char[] chars1;
                //دو رشته تراز شده و شخصی سازی شده قبل و بعد را در آرایه های کار اکتر وارد می شود
                chars = str1.ToCharArray();
                chars1 = str2.ToCharArray();

                // Code page 1256 encodes one byte per character here, giving 48 bytes per string.
                // codeBytes then swaps each byte for its entry in codelist, so fillCodeList must
                // already have run.
                bytes = Encoding.GetEncoding(1256).GetBytes(chars);
                bytes1 = Encoding.GetEncoding(1256).GetBytes(chars1);

                codeBytes(ref bytes);
                codeBytes(ref bytes1);
                // Readiness is checked only after the text is encoded. If the scale is not ready,
                // nothing is sent and false is returned.
                if (NewVersion)
                {
                    //NEW VERSION
                    if (isReadyForSendCommand())
                    {
                        _InitializForSendCommand((byte)18);
                        // The new frame is 100 bytes: 4 header bytes, the shop text at 4 to 51,
                        // and the end message at 52 to 99.
                        byte[] tmpBytes = new byte[100];
                        numByte = 100;
                        tmpBytes[0] = UniqueCodePC;
                        tmpBytes[2] = 100;
                        tmpBytes[3] = (byte)18;

                        for (int i = 0; i < 12; i++)
                        {

                            tmpBytes[4 + i * 4] = bytes[i * 4];
                            tmpBytes[4 + i * 4 + 1] = bytes[i * 4 + 1];
                            tmpBytes[4 + i * 4 + 2] = bytes[i * 4 + 2];
                            tmpBytes[4 + i * 4 + 3] = bytes[i * 4 + 3];

                            tmpBytes[52 + i * 4] = bytes1[i * 4];
                            tmpBytes[52 + i * 4 + 1] = bytes1[i * 4 + 1];
                            tmpBytes[52 + i * 4 + 2] = bytes1[i * 4 + 2];
                            tmpBytes[52 + i * 4 + 3] = bytes1[i * 4 + 3];

                        }

                        // The checksum covers bytes 2 to 99, so it is computed after both texts
                        // are copied in.
                        tmpBytes[1] = BSD(tmpBytes, "");

                        char[] ch = Encoding.GetEncoding(1256).GetChars(tmpBytes);
                        result = sendTOcom(numByte, ch);

                        WriteToLogFile("WriteDescription :" + result.ToString(), "");
                        result = TeminatingSendCommand(result);
                    }
                    
                }
                else {
                    //old version

                    if (isReadyForSendRDM())
                        InitializForSendCommand((byte)7); //initialize global variables for send command
                    else
                        return result;

                    // The old frame is 125 bytes: the 5-byte header, then 60 bytes for the shop
                    // text at 5 to 64, and 60 for the message at 65 to 124.
                    byte[] Bytes = new byte[125];

                    byte command = (byte)7;
                    //fill in Head of Bytes for Recieving from Scale
                    Bytes[0] = 0;
                    Bytes[1] = 0;
                    Bytes[2] = command;
                    Bytes[3] = commands[command].commandLen;

                    //fill in CRC of Head of Bytes for Recieving from Scale
                    Bytes[4] = CRC(Bytes[0], Bytes[1], Bytes[2], Bytes[3]);

                    for (int i = 0; i < 12; i++)
                    {

                        // Each 4 source bytes take 5 frame bytes, the fifth being their CRC. For i
                        // = 0, the shop text fills 5 to 8 with its CRC at 9, and the message fills
                        // 65 to 68 with its CRC at 69.
                        Bytes[5 + i * 5] = bytes[i * 4];

                        Bytes[5 + i * 5 + 1] = bytes[i * 4 + 1];
                        Bytes[5 + i * 5 + 2] = bytes[i * 4 + 2];
                        Bytes[5 + i * 5 + 3] = bytes[i * 4 + 3];
                        Bytes[5 + i * 5 + 4] = CRC(Bytes[5 + i * 5], Bytes[5 + i * 5 + 1], Bytes[5 + i * 5 + 2], Bytes[5 + i * 5 + 3]);


                        Bytes[5 + 60 + i * 5] = bytes1[i * 4];

                        Bytes[5 + 60 + i * 5 + 1] = bytes1[i * 4 + 1];
                        Bytes[5 + 60 + i * 5 + 2] = bytes1[i * 4 + 2];
                        Bytes[5 + 60 + i * 5 + 3] = bytes1[i * 4 + 3];
                        Bytes[5 + 60 + i * 5 + 4] = CRC(Bytes[5 + 60 + i * 5], Bytes[5 + 60 + i * 5 + 1], Bytes[5 + 60 + i * 5 + 2], Bytes[5 + 60 + i * 5 + 3]);

                    }

                    char[] ch = Encoding.GetEncoding(1256).GetChars(Bytes);
                    result = sendTOcom(numByte, ch);

                    WriteToLogFile("WriteDescription :" + result.ToString(), "");
                    result = TeminatingSendCommand(result);
                
                }

            }
            else
            {
                SetErrComment("WriteDescription", (byte)Errors.WRONG_INPUT_PARAMS);//WRONG_INPUT_PARAMS;
            }
            return result;
        }

        /// <summary>
        /// تابع برای تبدیل شماره خطای ارسال بسته حاوی در ظ رفته ترازو به پیغام خطای متنی
        /// </summary>
        /// <param name="comment"></param>
        /// <param name="err"></param>
        public void SetErrComment(String comment, byte err)
        {
            // Builds the stored text as comment, two spaces, the message for err, " , ", and
            // comment again. For example, ("WriteClockDate", WRONG_INPUT_PARAMS) puts the caller
            // name at both ends. Every call logs through SaveLog.
            ErrValue = err;
            String Errcomment = comment + "  ";
            switch (err)
            {

                case (byte)Errors.BOARD_OPENED_SUCCESSFULLY: //پورت با موفقیت باز شد
                    Errcomment = Errcomment + "پورت با موفقیت باز شد";
                    break;
                case (byte)Errors.SERIAL_PORT_OPEN_FAILED: //پورت باز نشد
                    Errcomment = Errcomment + "پورت باز نشد";
                    break;
                case (byte)Errors.SERIAL_PORT_ALREADY_OPENNED: //پورت  باز  است
                    Errcomment = Errcomment + "پورت  باز  است";
                    break;
                case (byte)Errors.SCALE_IS_OFF: //ترازو خاموش است یا پاسخ نمیدهد
                    Errcomment = Errcomment + "ترازو خاموش است یا پاسخ نمیدهد";
                    break;
                case (byte)Errors.PROBLEM_ON_THE_RECEIVED_BYTES_FROM_SCALE: //اشکال در اطلاعات دریافتی از ترازو
                    Errcomment = Errcomment + "اشکال در اطلاعات دریافتی از ترازو";
                    break;
                case (byte)Errors.WRONG_INPUT_PARAMS: //اشکال در مقادیر پارامترهای ورودی
                    Errcomment = Errcomment + "اشکال در مقادیر پارامترهای ورودی";
                    break;
                case (byte)Errors.SCALE_IS_BUSY: //ترازو مشغول است
                    Errcomment = Errcomment + "ترازو مشغول است";
                    break;
                case (byte)Errors.DATAPACKET_NOT_VALID: //پاسخ دریافت شده معتبر نیست
                    Errcomment = Errcomment + "پاسخ دریافت شده معتبر نیست";
                    break;
                case (byte)Errors.SCALE_IS_ACTIVATING: //ترازو در حال فعال سازی است
                    Errcomment = Errcomment + "ترازو در حال فعال سازی است";
                    break;
                case (byte)Errors.SALE_INFORMATION_RECEIVED: //اطلاعات فروش دریافت شد
                    Errcomment = Errcomment + "اطلاعات فروش دریافت شد";
                    break;
                case (byte)Errors.TIMEOUT_NO_INFORMATION_FROM_SCALE: //پایان مهلت پاسخ : اطلاعاتی از ترازو دریافت نشد
                    Errcomment = Errcomment + "پایان مهلت پاسخ : اطلاعاتی از ترازو دریافت نشد";
                    break;
                case (byte)Errors.ACK_LEN_SMALLER_FOUR: // طول اطلاعات دریافتی کوچکتر از چهار
                    Errcomment = Errcomment + "طول اطلاعات دریافتی کوچکتر از چهار";
                    break;
                case (byte)Errors.BOOT_PACKET_RECEIVED: // پکت بوت دریافت شد
                    Errcomment = Errcomment + "پکت بوت دریافت شد";
                    break;
                case (byte)Errors.NWA_BAD_BOOT_PACKET: // طول پکت چهار ولی پکت بوت نیست
                    Errcomment = Errcomment + "طول پکت چهار ولی پکت بوت نیست";
                    break;
                case (byte)Errors.NWA_BAD_BOOT_PACKET2: // پکت بوت با طول بیشتر از چهار
                    Errcomment = Errcomment + "پکت بوت با طول بیشتر از چهار";
                    break;
                case (byte)Errors.ACK_LEN_ONE: // طول پکت یک
                    Errcomment = Errcomment + "طول پکت یک";
                    break;
                case (byte)Errors.BOOT_PACKET_CONFIRMED: // پکت تصدیق دریافت شد
                    Errcomment = Errcomment + "پکت تصدیق دریافت شد";
                    break;
                // Value 44 has no named constant here, so it is matched as a literal.
                case 44:
                    Errcomment = Errcomment + "خطا در اعتبارسنجی";
                    break;
                case (byte)Errors.BOOT_COMMAND_RECEIVED: // پاسخ دستور دریافت شد
                    Errcomment = Errcomment + "پاسخ دستور دریافت شد";
                    break;
                case (byte)Errors.BOOT_COMMAND_SHORT: // پاسخ دستور کوتاه تر از حد مورد انتظار
                    Errcomment = Errcomment + "پاسخ دستور کوتاه تر از حد مورد انتظار";
                    break;
                case (byte)Errors.BOOT_COMMAND_INVALID: // دریافت پاسخ دستور نامعتبر
                    Errcomment = Errcomment + "دریافت پاسخ دستور نامعتبر";
                    break;
                case (byte)Errors.ACTIVATING: // ارسال دستور فعال سازی
                    Errcomment = Errcomment + "ارسال دستور فعال سازی";
                    break;
                case (byte)Errors.ACTIVATING_FAILED: // عدم موفقیت در ارسال دستور فعال سازی
                    Errcomment = Errcomment + "عدم موفقیت در ارسال دستور فعال سازی";
                    break;
                case (byte)Errors.SENT_COMMAND: // دستور ارسال شد
                    Errcomment = Errcomment + "دستور ارسال شد";
                    break;
                case (byte)Errors.FAILED_TO_SEND_COMMAND: // عدم موفقیت در ارسال دستور

                    Errcomment = Errcomment + "عدم موفقیت در ارسال دستور";
                    break;
                case (byte)Errors.RECEIVED_ACK_BUT_INPUTBUSY_IS_OFF: // پاسخ دستور وجود دارد ولی نرم افزار در حالت انتظار پاسخ دستور نیست 
                    Errcomment = Errcomment + "پاسخ دستور وجود دارد ولی نرم افزار در حالت انتظار پاسخ دستور نیست ";
                    break;
                case (byte)Errors.RECEIVED_BUSY_BUT_INPUTBUSY_IS_OFF: // پکت اشغال وجود دارد ولی نرم افزار در حالت انتظار پاسخ دستور نیست 
                    Errcomment = Errcomment + "پکت اشغال وجود دارد ولی نرم افزار در حالت انتظار پاسخ دستور نیست ";
                    break;
                case (byte)Errors.OCX_BUSY: // نرم افزار مشغول است
                    Errcomment = Errcomment + "نرم افزار مشغول است";
                    break;
                case (byte)Errors.OCX_WAITING: // نرم افزار در حالت انتظار است
                    Errcomment = Errcomment + "نرم افزار در حالت انتظار است";
                    break;
                case (byte)Errors.ACTIVATE_AND_InputBusy_ARE_ON_BUT_RECEIVED_BOOTCONFIRMATION: // دریافت پکت تصدیق در حالی که در دو حالت توام انتظار پاسخ و انتظار فعال سازی
                    Errcomment = Errcomment + "دریافت پکت تصدیق در حالی که در دو حالت توام انتظار پاسخ و انتظار فعال سازی";
                    break;
                case (byte)Errors.ACTIVATE_AND_InputBusy_ARE_OFF_BUT_RECEIVED_BOOTCONFIRMATION: // دریافت پکت تصدیق در حالی که در دو حالت توام عدم انتظار پاسخ و عدم انتظار فعال سازی
                    Errcomment = Errcomment + "دریافت پکت تصدیق در حالی که در دو حالت توام عدم انتظار پاسخ و عدم انتظار فعال سازی";
                    break;
                case (byte)Errors.NOERR: // پیش فرض
                    Errcomment = Errcomment + "پیش فرض";
                    break;
                case (byte)Errors.RESETLIBRARY: // کتابخانه ریست شد
                    Errcomment = Errcomment + "کتابخانه ریست شد";
                    break;
                case (byte)Errors.RESETSTATUS: // وضعیت نرم افزار برای کار با ترازو ریست شد
                    Errcomment = Errcomment + "وضعیت نرم افزار برای کار با ترازو ریست شد";
                    break;
                case (byte)Errors.TIMEOUT_NO_SALE_FROM_SCALE: // پایان مهلت پاسخ : ترازو هیچ اطلاعات فروشی ارسال نکرد
                    Errcomment = Errcomment + "پایان مهلت پاسخ : ترازو هیچ اطلاعات فروشی ارسال نکرد";
                    break;
                case (byte)Errors.ACTIVATE_AND_InputBusy_ARE_ON_BUT_RECEIVED_BOOTBUSY: // دریافت پکت اشغال در حالی که در دو حالت توام انتظار پاسخ و انتظار فعال سازی
                    Errcomment = Errcomment + "دریافت پکت اشغال در حالی که در دو حالت توام انتظار پاسخ و انتظار فعال سازی";
                    break;
                case (byte)Errors.SCALE_IS_CONFIGURATING: // ترازو در حال پیکر بندی
                    Errcomment = Errcomment + "ترازو در حال پیکر بندی";
                    break;

                case (byte)Errors.SCALE_IS_UPDATING_MEMORIES: // ترازو در حال بروزرسانی اطلاعات حافظه ها
                    Errcomment = Errcomment + "ترازو در حال بروزرسانی اطلاعات حافظه ها";
                    break;



                case (byte)Errors.SCALE_ONLINE_SHOW: // ترازو در حال نمایش آنلاین صفحه ترازو است
                    Errcomment = Errcomment + "ترازو در حال نمایش آنلاین صفحه ترازو است";
                    break;
                case (byte)Errors.SOFTWARE_IS_REFRESHING: // نرافزار در حال دریافت اطلاعات از ترازو برای بروزرسانی فرم مدیریت ترازو
                    Errcomment = Errcomment + "نرافزار در حال دریافت اطلاعات از ترازو برای بروزرسانی فرم مدیریت ترازو";
                    break;
                case (byte)Errors.SOFTWARE_IS_PROCESSING_SALE: // نرافزار در حال پردازش و ثبت اطلاعات فروش است
                    Errcomment = Errcomment + "نرافزار در حال پردازش و ثبت اطلاعات فروش است";
                    break;



                case (byte)Errors.PROCESSING_INPUT_DATA: // نرم افزار در حال پردازش داده ورودی است
                    Errcomment = Errcomment + "نرم افزار در حال پردازش داده ورودی است";
                    break;
                case (byte)Errors.InValidPermissio: // عدم مجوز دسترسی
                    Errcomment = Errcomment + "عدم مجوز دسترسی";
                    break;
                case (byte)Errors.InValidLicence: // لایسنس شما معتبر نیست
                    Errcomment = Errcomment + "لایسنس شما معتبر نیست";
                    break;
                case (byte)Errors.NoInternetConnection: // اینترنت سیستم قطع است
                    Errcomment = Errcomment + "اینترنت سیستم قطع است";
                    break;

                // Any err value without a case gets the invalid error number message, but ErrValue
                // still stores the raw err.
                default:
                    Errcomment = Errcomment + "شماره خطا نامعتبر";
                    break;



            }
            Errcomment = Errcomment + " , " + comment;

            ErrComment = Errcomment;
            ErrValue = err;
            if (ErrComment.Trim().Length > 0)
                SaveLog(ErrComment);
            else
                SaveLog("----  ErrComment is empty ---------");

        }

        /*****************************************************
         *بازنشاندن متغیر های مدیریت ارتباط با ترازو به حالت اولیه
         *****************************************************/
        public void ResetStatus()
        {
            // Clears the command and acknowledgement counters, the wait and answer flags,
            // ActivationBusy and OCXBusy, so the next send starts from a clean handshake.
            SpecialDelay = 0;

            CurrentCommand = 0;
            CurrentAckLen = 0;
            CurrentAckNo = 0;

            WaitingAck = false;
            WrongAck = false;
            InputBusy = false;


            SAnswered = false;
            SBusy = false;
            SValid = false;

            STimedOut = false;


            ActivationBusy = false;

            OCXBusy = false;

            // Answer is replaced, not emptied in place, so any other reference to the old list
            // keeps its contents.
            Answer = new List<object>();
            Answer.Clear();

            ErrDetail = "";
        }
        /******************************************************
         *بازنشاندن متغیر های مدیریت فعال سازی به حالت اولیه
         ******************************************************/
        public void ResetStatusForActivate()
        {

            // Unlike ResetStatus, this leaves the wait flags, ActivationBusy, OCXBusy and Answer
            // as they are. Only the delay, command and acknowledgement counters and ErrDetail are
            // cleared.
            SpecialDelay = 0;

            CurrentCommand = 0;
            CurrentAckLen = 0;
            CurrentAckNo = 0;

            ErrDetail = "";


        }

        /******************************************************
         *بازنشاندن متغیر های مدیریت ارتباط با ترازو به حالت اولیه
         ******************************************************/
        public void ResetOCX()
        {



            // Only these three fields are reset. isNetWork and addressIP keep their values.
            AnswerSerialNumber = 0;

            ConnectionType = "RS232";

            NetWork = false;

        }


        /******************************************************
         *  خواندن حافظه فروش از ترازو
         ******************************************************/
        public bool ReadSaleMemory(ushort number)
        {
            ushort uNumber;
            uNumber = number;
            byte[] bNumber = new byte[(int)2];
            bool result = false;
            // The initializer runs before the range check. An out-of-range number therefore still
            // passes through TeminatingSendCommand, with result false.
            if (isReadyForSendCommand())
            {
                InitializForSendCommand((byte)15);
                // Only numbers from 0 to 1000 are sent. Larger ones record WRONG_INPUT_PARAMS
                // instead.
                if (uNumber < 1001)
                {
                    bNumber = BitConverter.GetBytes(uNumber);
                    byte size = (byte)Globals.Bytes.BytesSize.TOSCALE_READSALEMEMORY;
                    byte[] Bytes = new byte[(int)Globals.Bytes.BytesSize.TOSCALE_READSALEMEMORY];

                    byte command = (byte)19;
                    //fill in Head of Bytes for Recieving from Scale
                    Bytes[0] = 0;
                    Bytes[1] = 0;
                    Bytes[2] = command;
                    // This header uses a fixed length byte of 1 instead of reading the command
                    // table.
                    Bytes[3] = 1;

                    //fill in CRC of Head of Bytes for Recieving from Scale
                    Bytes[4] = CRC(Bytes[0], Bytes[1], Bytes[2], Bytes[3]);
                    //fill Body for Send
                    //  First Byte

                    Bytes[5] = (byte)number;
                    Bytes[6] = 0;
                    Bytes[7] = 0;
                    Bytes[8] = 0;
                    Bytes[9] = CRC(Bytes[5], Bytes[6], Bytes[7], Bytes[8]);

                    char[] chars = Encoding.GetEncoding(1256).GetChars(Bytes);

                    result = sendTOcom(size, chars);

                    WriteToLogFile("ReadSaleMemory :" + result.ToString(), "");
                }
                else
                {
                    SetErrComment("ReadSalememory : ", (byte)Errors.WRONG_INPUT_PARAMS);//WRONG_INPUT_PARAMS;
                }
                result = TeminatingSendCommand(result);
            }
            return result;
        }

        public byte Serial2Index(String MySerial)
        {
            byte result;
            // Each of "0" to "9" and "-" maps to its own byte code. Any other string, null
            // included, falls to the default and gets the same code as "0".
            switch (MySerial)
            {
                case "0":
                    result = 119;
                    break;
                case "1":
                    result = 65;
                    break;
                case "2":
                    result = 59;
                    break;
                case "3":
                    result = 107;
                    break;
                case "4":
                    result = 77;
                    break;
                case "5":
                    result = 110;
                    break;
                case "6":
                    result = 126;
                    break;
                case "7":
                    result = 67;
                    break;
                case "8":
                    result = 127;
                    break;
                case "9":
                    result = 111;
                    break;
                case "-":
                    result = 8;
                    break;
                default:
                    result = 119;
                    break;
            }
            return result;
        }

        private String Index2Lock(byte MyIndex)
        {
            String result = "";
            // Values 0 to 9 become their digit text, and anything else becomes "0".
            switch (MyIndex)
            {
                case (byte)0:
                    result = "0";
                    break;
                case (byte)1:
                    result = "1";
                    break;
                case (byte)2:
                    result = "2";
                    break;
                case (byte)3:
                    result = "3";
                    break;
                case (byte)4:
                    result = "4";
                    break;
                case (byte)5:
                    result = "5";
                    break;
                case (byte)6:
                    result = "6";
                    break;
                case (byte)7:
                    result = "7";
                    break;
                case (byte)8:
                    result = "8";
                    break;
                case (byte)9:
                    result = "9";
                    break;
                default:
                    result = "0";
                    break;
            }
            return result;
        }

        private String Index2Serial(byte MyIndex)
        {
            String result = "";
            // Reverses Serial2Index for the eleven listed codes. Code 0 gives a space, and any
            // unlisted code gives the three-character text "255".
            switch (MyIndex)
            {
                case (byte)119:
                    result = "0";
                    break;
                case (byte)65:
                    result = "1";
                    break;
                case (byte)59:
                    result = "2";
                    break;
                case (byte)107:
                    result = "3";
                    break;
                case (byte)77:
                    result = "4";
                    break;
                case (byte)110:
                    result = "5";
                    break;
                case (byte)126:
                    result = "6";
                    break;
                case (byte)67:
                    result = "7";
                    break;
                case (byte)127:
                    result = "8";
                    break;
                case (byte)111:
                    result = "9";
                    break;
                case (byte)8:
                    result = "-";
                    break;
                case (byte)0:
                    result = " ";
                    break;
                default:
                    result = "255";
                    break;
            }
            return result;
        }

        private void codeBytes(ref Byte[] list)
        {
            // Maps each byte in place through codelist. fillCodeList sets indexes 0 to 254, so it
            // must have run before this is called.
            for (int i = 0; i < list.Length; i++)
                list[i] = codelist[list[i]];
        }

        private void deCodeBytes(ref Byte[] list)
        {
            byte k = 0;
            // For each byte, the first index j from 0 to 254 whose codelist entry equals it wins.
            // Code 35 is held by two indexes, so it decodes to 152, the lower one.
            for (int i = 0; i < list.Length; i++)
            {
                k = 0;
                for (byte j = 0; j < 255; j++)
                {
                    if (list[i] == codelist[j])
                    {
                        k = j;
                        break;
                    }
                }

                // Code 44 and codes with no match both come back as 32. A byte that fillCodeList
                // left at its default code therefore decodes as 32, whatever it was before coding.
                if (list[i] == 44)
                    k = 32;
                if (k == 0)
                    k = 32;
                list[i] = k;


            }
        }

        private void fillCodeList()
        {
            // Every index 0 to 254 first gets 44, the same code given to 32 below. Any byte not
            // listed here is coded exactly like 32.
            for (int i = 0; i < 255; i++)
                codelist[i] = 44;

            codelist[48] = 0;
            codelist[49] = 1;
            codelist[50] = 2;
            codelist[51] = 3;
            codelist[52] = 4;
            codelist[53] = 5;
            codelist[54] = 6;
            codelist[55] = 7;
            codelist[56] = 8;
            codelist[57] = 9;

            codelist[199] = 11;

            codelist[194] = 10;

            codelist[200] = 12;

            codelist[129] = 13;

            codelist[202] = 14;

            codelist[203] = 15;

            codelist[204] = 16;

            codelist[141] = 17;

            codelist[205] = 18;

            codelist[206] = 19;

            codelist[207] = 20;

            codelist[208] = 21;

            codelist[209] = 22;

            codelist[210] = 23;

            codelist[142] = 24;

            codelist[211] = 25;

            codelist[212] = 26;

            codelist[213] = 27;

            codelist[214] = 28;

            codelist[216] = 29;

            codelist[217] = 30;

            codelist[218] = 31;

            codelist[219] = 32;

            codelist[221] = 33;

            codelist[222] = 34;

            // Two indexes share code 35, so a coded 35 cannot tell them apart when decoded.
            codelist[152] = 35;

            codelist[223] = 35;

            codelist[144] = 36;

            codelist[225] = 37;

            codelist[227] = 38;

            codelist[228] = 39;

            codelist[230] = 40;

            codelist[229] = 41;

            codelist[237] = 42;

            codelist[193] = 43;

            //space
            codelist[32] = 44;
            codelist[220] = 45;
        }

        /// <summary>
        /// برای هر بایت یک دور راست گرد انجام و سپس با بایت بعدی جمع می شود
        /// </summary>
        [Browsable(false)]
        private byte BSD(byte[] bytes, string s)
        {
            // The string argument is encoded, but the checksum is computed from the byte array
            // alone.
            byte[] byteForm = Encoding.GetEncoding(1256).GetBytes(s.ToCharArray());

            byte result = 0;
            // Starts at index 2, leaving out bytes 0 and 1, so byte 1 can hold the result. Each
            // step rotates the running value right by one bit, then adds the next byte modulo 256.
            // For bytes 5, 3, 170: 0 plus 5 is 5, which rotates to 130, plus 3 is 133, which
            // rotates to 194, plus 170 wraps to 108.
            for (int i = 2; i < bytes.Length; i++)
            {
                result = (byte)((result >> 1) + ((result & 1) << 7));
                result += bytes[i];
            }

            return result;


        }

        /// <summary>
        /// برای هر بایت یک دور راست گرد انجام و سپس با بایت بعدی جمع می شود
        /// </summary>
        [Browsable(false)]
        private byte BSD(byte[] bytes, int index, int length)
        {
            byte result = 0;
            try
            {
                // Same rotate-and-add as the other overload, but from index up to length − 1, so
                // length is an end position, not a count. An index past the array's end is caught,
                // and the value reached so far is returned.
                for (int i = index; i < length; i++)
                {
                    result = (byte)((result >> 1) + ((result & 1) << 7));
                    result += bytes[i];
                }
            }
            catch (Exception)
            {

            }

            return result;


        }

        [Browsable(false)]
        private byte CRC(byte x1, byte x2, byte x3, byte x4)
        {
            int D = 0;
            Int32 E;
            Int32 i;
            Int32 flp;
            Int32 fg;
            Int32 tmp;
            Int32 x1int = x1;
            Int32 x2int = x2;
            Int32 x3int = x3;
            Int32 x4int = x4;
            const int TmpCRC = 137;
            int index;
            index = 0;
            // Treats x1 to x4 as one 32-bit value, consuming the 24 bits below x1. Each pass XORs
            // the top byte with 137, then shifts the lower bytes left through carries until the
            // highest set bit of D reaches bit 7. index counts how many bits have moved in and is
            // capped at 24.
            while (index < 24)
            {
                D = x1int ^ TmpCRC;
                // i is the bit length of D, so the shift below is 8 − i. A pass that leaves D's
                // top bit set shifts nothing and only XORs again.
                i = checkDigit(D);
                D = x1int ^ TmpCRC;
                tmp = index;
                index += 8 - i;
                if (index >= 24)
                {
                    index = 24;
                    // When the shift would pass bit 24, only the bits still left (24 − tmp) are
                    // shifted.
                    flp = 24 - tmp;
                }
                else
                {
                    flp = 8 - i;
                }
                if (flp != 0)
                {
                    while (flp != 0)
                    {
                        x4int *= 2;
                        if (x4int > 255)
                        {
                            x4int &= 255;
                            fg = 1;
                        }
                        else
                        {
                            fg = 0;
                        }
                        // fg carries the bit pushed out of each lower byte into the byte above,
                        // from x4 to x3 to x2 and finally into D.
                        x3int = x3int * 2 + fg;
                        if (x3int > 255)
                        {
                            x3int &= 255;
                            fg = 1;
                        }
                        else
                        {
                            fg = 0;
                        }
                        x2int = x2int * 2 + fg;
                        if (x2int > 255)
                        {
                            x2int &= 255;
                            fg = 1;
                        }
                        else
                        {
                            fg = 0;
                        }
                        D = D * 2 + fg;
                        flp--;
                    }
                }
                x1int = D;
            }
            // A final XOR is applied only when D still has bit 7 set. Example: CRC(0, 0, 0, 0)
            // alternates D between 137 and 0 while shifting zeros in, and ends with x1 at 0, so it
            // returns 0.
            E = checkDigit(D);
            if (E == 8)
            {
                D = x1int ^ TmpCRC;
                return (byte)D;
            }
            else
            {
                return (byte)x1int;
            }

        }

        private int checkDigit(int x)
        {
            // Returns the bit length of x for values 1 to 255, and 0 for 0. For 5 it doubles to
            // 10, 20, 40, 80 and 160, counting down from 8 to 3.
            int tmp = 8;
            if (x == 0)
            {
                return 0;
            }
            else
            {
                while (x * 2 <= 255)
                {
                    tmp--;
                    x *= 2;
                }
                return tmp;
            }
        }

    }
}
