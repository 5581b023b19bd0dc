/*
 * Builds and sends command frames to a scale over a serial link, and parses the replies used
 * during a firmware update. Every sender follows the same sequence: check readiness, call
 * _InitializForSendCommand with the command code, build a byte frame, map it to chars with code
 * page 1256, pass it to sendTOcom, log the result, then pass it through TeminatingSendCommand. The
 * general commands use a header of UniqueCodePC, a BSD byte and the frame length. The firmware
 * commands (0x98 to 0x9b) use a different layout: code, two bytes, a two-byte big-endian data
 * length, the data, then a byte-sum checksum. analayseResponse parses replies in that same layout.
 * The UpdateState values it sets point to this order: scale info, then program info, then content
 * packets. Small helpers test bits, hash item bytes and compute a barcode check digit.
 */
using System;
using System.Text;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Management;
namespace SolriVel
{
    #region SolriVel
    public partial class SolriVel
    {
        /// <summary>
        /// فعال کردن یا غیر فعال کردن دسترسی نرم افزار به اطلاعات کالای حافظه داخلی ترازو
        /// </summary>
        /// <param name="Active">Flag True : فعال کردن   False: غیر فعال کردن</param>
        /// <returns></returns>
        public bool _SetKalaDatabaseAccess(bool Active)
        {
            // Stays false when the port is not ready, so the caller cannot tell a busy port from a
            // rejected command.
            bool state = false;

            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x58);
                byte respLen = 5;
                // The frame is UniqueCodePC, a slot for BSD, length 5, command 0x58, then 0xAA to
                // enable or 0xFF to disable.
                byte[] req = new byte[5] { UniqueCodePC, 0, 5, 0x58, (byte)(Active ? 0xaa : 0xff) };
                // BSD is computed while req[1] is still 0, so the placeholder adds nothing to the
                // value that then fills it.
                req[1] = BSD(req);
                Encoding enc = Encoding.GetEncoding(1256);
                var m_Char = enc.GetChars(req);
                // The same respLen is passed as the expected reply length.
                state = sendTOcom(respLen, m_Char);
                WriteToLogFile("_SetKalaDatabaseAccess :" + state.ToString(), "");
                state = TeminatingSendCommand(state);
            }
            return state;
        }

        /// <summary>
        /// تنظیم دسترسی ها به ترازو و نمایشگر در دستگاه به ترازو متصل
        /// </summary>
        /// <param name="IDAcc">اگر کدهای جدید نمایش داده شود True</param>
        /// <param name="BoudRate">اگر ست کردن سرعت ارتباط سریال مجاز باشد، True</param>
        /// <param name="RenameMemoryAcc">اگر تغییر نام های کالاهای درخواستی ترازو در ترازو فعال باشد True</param>
        /// <param name="RenameShopNameAcc"> اگر تغییر نام فروشگاه درخواستی ترازو فعال باشد True</param>
        /// <param name="ChangeClockDateAcc">اگر امکان تغییر زمان و تاریخ در نرم افزار فعال باشد، True</param>
        /// <param name="ChangeDivisionAcc">اگر امکان ورود اطلاعات تقسیم بندی در ترازو فعال باشد True</param>
        /// <returns></returns>
        public bool WriteAccessCode(byte IDAcc, byte BoudRate, byte RenameMemoryAcc, byte RenameShopNameAcc, byte ChangeClockDateAcc, byte ChangeDivisionAcc)
        {
            bool state = false;
            byte AccCode = 0;

            // Each flag must be exactly 0 or 1. Any other value leads to SetErrComment with code 5
            // and a false result, and nothing is sent.
            if ((IDAcc == 0 || IDAcc == 1) && (BoudRate == 0 || BoudRate == 1) && (RenameMemoryAcc == 0 || RenameMemoryAcc == 1)
                && (RenameShopNameAcc == 0 || RenameShopNameAcc == 1) && (ChangeClockDateAcc == 0 || ChangeClockDateAcc == 1)
                && (ChangeDivisionAcc == 0 || ChangeDivisionAcc == 1))
            {
                // Each flag is multiplied into its own bit: IDAcc is bit 0, BoudRate bit 1,
                // RenameMemoryAcc bit 2, RenameShopNameAcc bit 3, ChangeClockDateAcc bit 4 and
                // ChangeDivisionAcc bit 5. For example, IDAcc=1, BoudRate=1 and
                // ChangeDivisionAcc=1 give 0x01|0x02|0x20 = 0x23.
                BoudRate = (byte)(BoudRate * 2);
                RenameMemoryAcc = (byte)(RenameMemoryAcc * 4);
                RenameShopNameAcc = (byte)(RenameShopNameAcc * 8);
                ChangeClockDateAcc = (byte)(ChangeClockDateAcc * 0x10);
                ChangeDivisionAcc = (byte)(ChangeDivisionAcc * 0x20);
                AccCode |= IDAcc;
                AccCode |= BoudRate;
                AccCode |= RenameMemoryAcc;
                AccCode |= RenameShopNameAcc;
                AccCode |= ChangeClockDateAcc;
                AccCode |= ChangeDivisionAcc;

                // Newer firmware takes a 5-byte frame with command 0x57. Older firmware takes the
                // 10-byte RDM frame with command 0x1B.
                if (NewVersion)
                {
                    if (isReadyForSendCommand())
                    {
                        _InitializForSendCommand(0x57);
                        byte respLen = 5;
                        byte[] req = new byte[5] { UniqueCodePC, 0, 5, 0x57, AccCode };
                        req[1] = BSD(req);
                        Encoding enc = Encoding.GetEncoding(1256);
                        var m_Char = enc.GetChars(req);
                        state = sendTOcom(respLen, m_Char);
                        WriteToLogFile("WriteAccessCode :" + state.ToString(), "");
                        state = TeminatingSendCommand(state);
                    }
                }
                else
                {
                    // On the old path, a port that is not ready returns false at once, skipping
                    // the logging and TeminatingSendCommand.
                    if (isReadyForSendRDM())
                        InitializForSendCommand(0x1B);
                    else
                        return state;
                    byte respLen = 10;
                    // The old frame has two 5-byte halves. Each half is four bytes followed by a
                    // CRC of those four. The initializer values are all overwritten below.
                    byte[] req = new byte[10] { 0, 0, 0x1B, 0, 0, AccCode, 0, 0, 0, 0 };
                    byte command = 0x1B;
                    req[0] = 0;
                    req[1] = 0;
                    req[2] = command;
                    // The length byte comes from the commands table entry for 0x1B, not from a
                    // fixed value.
                    req[3] = commands[command].commandLen;
                    req[4] = CRC(req[0], req[1], req[2], req[3]);
                    req[5] = AccCode;
                    req[6] = 0;
                    req[7] = 0;
                    req[8] = 0;
                    // The second half carries only AccCode and three zero bytes, so its CRC covers
                    // just those.
                    req[9] = CRC(req[5], req[6], req[7], req[8]);
                    Encoding enc = Encoding.GetEncoding(1256);
                    var m_Char = enc.GetChars(req);
                    state = sendTOcom(respLen, m_Char);
                    WriteToLogFile("WriteAccessCode :" + state.ToString(), "");
                    state = TeminatingSendCommand(state);
                }
            }
            else
            {
                SetErrComment("WriteAccessCode", 5);
            }

            return state;
        }

        /// <summary>
        /// Start Package Transferring برای ترازوهای جدید ارسال این بسته به معنی شروع انتقال بسته 
        /// </summary>
        /// <returns></returns>
        public bool _Activate_SendBoot()
        {
            SaveLog("Start _Activate_SendBoot");
            bool state = false;
            // Models that use neither the new protocol nor NewVersion get no frame, and the method
            // reports true, so a boot-activation step treats them as already done.
            if (isNewProtocol || NewVersion)
            {
                // این دستور فعلا برای کل ترازوها فعال میشود
                if (isReadyForSendCommand())
                {
                    // The frame is 4 bytes: UniqueCodePC, BSD, length 4 and command 0x95. req[1]
                    // is still 0 when BSD runs.
                    byte respLen = 0;
                    respLen = 4;
                    byte[] req = new byte[respLen];
                    _InitializForSendCommand(0x95);
                    req[0] = UniqueCodePC;
                    req[2] = respLen;
                    req[3] = 0x95;
                    req[1] = BSD(req);
                    Encoding enc = Encoding.GetEncoding(1256);
                    var m_Char = enc.GetChars(req);
                    state = sendTOcom(respLen, m_Char);
                    WriteToLogFile("_Activate_SendBoot :" + state.ToString(), "");
                    state = TeminatingSendCommand(state);
                }
                else
                    SaveLog("_Activate_SendBoot : دستور ارسال نشد");
            }
            else
            {
                SaveLog("_Activate_SendBoot : این دستور برای این مدل ترازو تعریف نشده است");
                state = true;
            }
            return state;
        }

        /// <summary>
        /// Works on the caller's array in place. Bytes 0..18 move up one slot, so the old byte 19
        /// is lost and byte 0 becomes the value 20. BSD then runs over the first min(length, 20)
        /// bytes. The result is shifted left and masked with 0xFE, so it is always even and at most
        /// 254. For example, a BSD of 0x85 gives 0x10A &amp; 0xFE = 0x0A.
        /// </summary>
        private int GetKalaHashNumber(byte[] KalaBytes)
        {
            int KeyByte, result;
            for (int i = 18; i >= 0; i--)
            {
                KalaBytes[i + 1] = KalaBytes[i];
            }
            KalaBytes[0] = 20;
            KeyByte = KalaBytes.Length;
            if (KeyByte > 20)
                KeyByte = 20;
            result = BSD(KalaBytes, 0, KeyByte);
            result <<= 1;
            result &= 0xFE;
            return result;
        }

        #region AccessSaveKala

        // Function to check whether K'th bit is set or not
        private bool GetBitValue(byte input, byte position)
        {
            bool isBitset = false;
            byte temp = 0;
            // Positions outside 0..7 match no case, so temp stays 0 and the result is false. For
            // example, input 0x23 at position 5 masks to 0x20 and gives true.
            switch (position)
            {
                case 0:
                    temp = (byte)(input & 0x1);
                    break;
                case 1:
                    temp = (byte)(input & 0x2);
                    break;
                case 2:
                    temp = (byte)(input & 0x4);
                    break;
                case 3:
                    temp = (byte)(input & 0x8);
                    break;
                case 4:
                    temp = (byte)(input & 0x10);
                    break;
                case 5:
                    temp = (byte)(input & 0x20);
                    break;
                case 6:
                    temp = (byte)(input & 0x40);
                    break;
                case 7:
                    temp = (byte)(input & 0x80);
                    break;
            }
            isBitset = temp > 0 ? true : false;
            return isBitset;
        }
        #endregion
        // analyse the response of command SolriVelP Models[2:ohalaPlus and 3:ScalePlus]
        private FirmwareUpdateResponse analayseResponse(byte[] response)
        {
            // Every field starts at a failure value: false, -1 or null. A caller can therefore
            // read state and ErrorMessage whichever branch ends the parse.
            FirmwareUpdateResponse t = default(FirmwareUpdateResponse);
            t.IsCommandLenValid = false;
            t.IsCheckSumValid = false;
            t.IsCommandValid = false;
            t.IsDataLenValid = false;
            t.state = false;
            t.ProgramVer = -1;
            t.ProgramIndex = -1;
            t.ScaleDate = null;
            t.Code = -1;
            t.SerialNumber = null;
            t.ErrorMessage = null;
            t.AckData = -1;
            t.PacketIndex = -1;
            t.cs = -1;

            // The reply layout is: code at byte 0, a packet index in bytes 1-2, a big-endian data
            // length in bytes 3-4, the data, and a checksum as the last byte. The total must be 6
            // + data length. The minimum of 7 bytes means at least one data byte.
            int rl = response.Length;
            int rd = 0;
            if (rl >= 7)
            {
                // For example, bytes 3-4 of 0x00,0x13 give rd = 19, so an info reply must be
                // exactly 25 bytes long.
                rd = response[3] * 0x100 + response[4];
                if (rl == 5 + rd + 1)
                {
                    t.IsCommandLenValid = true;
                    t.Code = response[0];
                    // The sum is kept in a byte, so it wraps modulo 256. This is the same rule
                    // GetCheckSum uses when building the firmware frames.
                    Byte u = 0;
                    for (int i = 0; i < rl - 1; i++)
                    {
                        u += response[i];
                    }
                    t.cs = response[rl - 1];
                    if (u == response[rl - 1])
                        t.IsCheckSumValid = true;
                    if (t.IsCheckSumValid)
                    {
                        // An unknown reply code leaves IsCommandValid false and records the code
                        // in ErrorMessage.
                        switch (response[0])
                        {
                            case 0x99://info response
                                t.IsCommandValid = true;
                                // The info reply must carry exactly 19 data bytes: 12 serial
                                // bytes, a 2-byte program version, a 1-byte program index and a
                                // 4-byte date.
                                if (rd == 19)
                                {
                                    t.IsDataLenValid = true;
                                    try
                                    {
                                        t.SerialNumber = "";
                                        for (int i = 0; i < 12; i++)
                                            t.SerialNumber += response[5 + i].ToString();
                                        // The version is big-endian. For example, bytes 0x00,0x1A
                                        // give 26.
                                        t.ProgramVer = response[17] * 0x100 + response[18];
                                        t.ProgramIndex = response[19];
                                        int yy = response[20] * 0x100 + response[21];
                                        int mm = response[22];
                                        int dd = response[23];
                                        t.ScaleDate = "";
                                        // The date is built as year/month/day with no zero
                                        // padding. The year is a big-endian 16-bit value from
                                        // bytes 20-21.
                                        t.ScaleDate += yy.ToString() + "/" + mm.ToString() + "/" + dd.ToString();
                                        t.UpdateState = UpdatingStates.WaitingForFirmwareAck;
                                        t.state = true;
                                    }
                                    catch (Exception exp)
                                    {
                                        t.ErrorMessage = "Exception #1 :" + exp.Message;
                                    }
                                }
                                else
                                    t.ErrorMessage = "Data is not valid : 19!=" + rd.ToString();
                                break;
                            // The reply to program info (0x9a) carries a single ack byte in
                            // response[5]. After it, the update waits for content acks.
                            case 0x9a:
                                t.IsCommandValid = true;
                                if (rd == 1)
                                {
                                    t.IsDataLenValid = true;
                                    try
                                    {
                                        t.AckData = response[5];
                                        t.state = true;
                                        t.UpdateState = UpdatingStates.WaitingForContentAck;
                                    }
                                    catch (Exception exp)
                                    {
                                        t.ErrorMessage = "Exception #2 :" + exp.Message;
                                    }
                                }
                                else
                                    t.ErrorMessage = "Data is not valid : 1!=" + rd.ToString();
                                break;
                            // The content reply also echoes the packet index from bytes 1-2,
                            // big-endian. The caller can match it to the packetIndex given to
                            // _FirmwareUpdateNewContent.
                            case 0x9b://new content response
                                t.IsCommandValid = true;
                                if (rd == 1)
                                {
                                    t.IsDataLenValid = true;
                                    try
                                    {
                                        t.AckData = response[5];
                                        t.PacketIndex = response[1] * 0x100 + response[2];
                                        t.state = true;
                                        t.UpdateState = UpdatingStates.WaitingForContentAck;
                                    }
                                    catch (Exception exp)
                                    {
                                        t.ErrorMessage = "Exception #3 :" + exp.Message;
                                    }
                                }
                                else
                                    t.ErrorMessage = "Data is not valid : 1!=" + rd.ToString();
                                break;
                            default:
                                t.ErrorMessage = "Response Command Code is not valid : " + response[0].ToString();
                                break;
                        }
                    }
                    else
                        t.ErrorMessage = "CheckSum is not valid : " + response[rl - 1].ToString() + "!=" + u.ToString();
                }
                else
                    t.ErrorMessage = "ResponseLen is not valid : " + rl.ToString() + "!=(5+" + rd.ToString() + "+1)";
            }
            else
                t.ErrorMessage = "ResponseLen is not valid : " + rl.ToString();
            return t;
        }
        // Send the Firmware State command SolriVelP Models[2:ohalaPlus and 3:ScalePlus]
        public bool _FirmwareUpdateState()
        {
            bool state = false;
            // All four firmware commands are gated the same way: only a Plus model with Version1
            // of 26 or higher. Otherwise only ErrComment is set and false is returned.
            if (IsScalePlus(Model) && Version1 >= 26)
            {
                // این دستور فعلا برای کل ترازوها فعال میشود
                if (isReadyForSendCommand())
                {
                    _InitializForSendCommand(0x98);
                    byte respLen = 4;
                    // This frame uses the general header (UniqueCodePC, BSD, length 4, 0x98),
                    // unlike the other firmware commands, which use the code-first layout.
                    byte[] req = new byte[4] { UniqueCodePC, 0, 4, 0x98 };
                    req[1] = BSD(req);
                    Encoding enc = Encoding.GetEncoding(1256);
                    var m_Char = enc.GetChars(req);
                    state = sendTOcom(respLen, m_Char);
                    WriteToLogFile("_FirmwareUpdateState :" + state.ToString(), "");
                    state = TeminatingSendCommand(state);
                    // The timeout is reset to its default after each firmware command, whatever
                    // value was in place while it ran.
                    CommandTimeout = CommandTimeoutDefault;
                }
            }
            else
            {
                ErrComment = "این دستور فقط برای ترازوهای پلاس  از نسخه 26 به بالا می باشد";
            }
            return state;
        }
        // Return checksum of byte array
        private byte GetCheckSum(byte[] bytes)
        {
            byte result = 0;
            for (int index = 0; index < bytes.Length; index++)
                result += bytes[index];
            return result;
        }

        // Send the Firmware Info Scale command SolriVelP Models[2:ohalaPlus and 3:ScalePlus]
        public bool _FirmwareUpdateScaleInfo()
        {
            bool state = false;
            if (IsScalePlus(Model) && Version1 >= 26)
            {
                // این دستور فعلا برای کل ترازوها فعال میشود
                if (isReadyForSendCommand())
                {
                    _InitializForSendCommand(0x99);
                    byte respLen = 6;
                    byte[] req = new byte[respLen];
                    // The frame is code 0x99, two zero bytes, a data length of 0 and the checksum.
                    // This is the same layout analayseResponse expects back.
                    req[0] = 0x99;
                    req[1] = 0;
                    req[2] = 0;
                    req[3] = 0;
                    req[4] = 0;
                    req[5] = this.GetCheckSum(req);
                    Encoding enc = Encoding.GetEncoding(1256);
                    var m_Char = enc.GetChars(req);
                    state = sendTOcom(respLen, m_Char);
                    WriteToLogFile("_FirmwareUpdateScaleInfo :" + state.ToString(), "");
                    state = TeminatingSendCommand(state);
                    CommandTimeout = CommandTimeoutDefault;
                }
            }
            else
            {
                ErrComment = "این دستور فقط برای ترازوهای پلاس  از نسخه 26 به بالا می باشد";
            }
            return state;
        }

        // Send the Firmware Info Program command SolriVelP Models[2:ohalaPlus and 3:ScalePlus]
        public bool _FirmwareUpdateProgramInfo(int version, int firmWareVolume, int encodeKey)
        {
            bool state = false;
            if (IsScalePlus(Model) && Version1 >= 26)
            {
                // این دستور فعلا برای کل ترازوها فعال میشود
                if (isReadyForSendCommand())
                {
                    _InitializForSendCommand(0x9a);
                    byte respLen = 14;
                    byte[] req = new byte[respLen];
                    // BitConverter gives the host byte order. On a little-endian host, index 0 is
                    // the least significant byte, so taking [1] and then [0] writes the value
                    // big-endian.
                    byte[] bytesVersion = BitConverter.GetBytes(version);
                    byte[] bytesVolume = BitConverter.GetBytes(firmWareVolume);
                    byte[] bytesKey = BitConverter.GetBytes(encodeKey);
                    // The data length of 8 counts a 2-byte version, a 4-byte volume and a 2-byte
                    // key. Only the low 16 bits of version and encodeKey are sent. For example,
                    // version 0x11170 goes out as 0x11,0x70.
                    byte[] temp = { 0x9a, 0x00, 00, 0x00, 0x08, bytesVersion[1], bytesVersion[0], bytesVolume[3], bytesVolume[2], bytesVolume[1], bytesVolume[0], bytesKey[1], bytesKey[0] };
                    for (int i = 0; i < temp.Length; i++)
                        req[i] = temp[i];
                    // The total is 5 header bytes, 8 data bytes and 1 checksum byte, so the
                    // checksum lands in req[13].
                    req[respLen - 1] = this.GetCheckSum(req);
                    Encoding enc = Encoding.GetEncoding(1256);
                    var m_Char = enc.GetChars(req);
                    state = sendTOcom(respLen, m_Char);
                    WriteToLogFile("_FirmwareUpdateProgramInfo :" + state.ToString(), "");
                    state = TeminatingSendCommand(state);
                    CommandTimeout = CommandTimeoutDefault;
                }
            }
            else
            {
                ErrComment = "این دستور فقط برای ترازوهای پلاس  از نسخه 26 به بالا می باشد";
            }
            return state;
        }

        // Send the Firmware Content command SolriVelP Models[2:ohalaPlus and 3:ScalePlus]
        public bool _FirmwareUpdateNewContent(int packetIndex, byte[] contentBytes)
        {
            bool state = false;
            if (IsScalePlus(Model) && Version1 >= 26)
            {
                // این دستور فعلا برای کل ترازوها فعال میشود
                if (isReadyForSendCommand())
                {
                    _InitializForSendCommand(0x9b);
                    // The packet index and the content length are each cut to their low 16 bits
                    // and written big-endian. For example, packet 3 with 16 content bytes gives
                    // the header 9B 00 03 00 10 and a 22-byte frame.
                    byte[] bytesIndex = BitConverter.GetBytes(packetIndex);
                    byte[] len = BitConverter.GetBytes(contentBytes.Length);
                    // The frame size follows the content: a 5-byte header, the content, then one
                    // checksum byte.
                    byte[] req = new byte[5 + contentBytes.Length + 1];
                    byte[] temp = { 0x9b, bytesIndex[1], bytesIndex[0], len[1], len[0] };
                    Array.Copy(temp, req, 5);
                    Array.Copy(contentBytes, 0, req, 5, contentBytes.Length);
                    req[req.Length - 1] = this.GetCheckSum(req);
                    Encoding enc = Encoding.GetEncoding(1256);
                    var m_Char = enc.GetChars(req);
                    // The expected reply length is passed as the frame length cast to a byte.
                    state = sendTOcom((byte)req.Length, m_Char);
                    WriteToLogFile("_FirmwareUpdateNewContent :" + state.ToString(), "");
                    state = TeminatingSendCommand(state);
                    CommandTimeout = CommandTimeoutDefault;
                }
            }
            else
            {
                ErrComment = "این دستور فقط برای ترازوهای پلاس  از نسخه 26 به بالا می باشد";
            }
            return state;
        }
        //Return check Digit Barcode
        private int ReturnCheckDigit(string barcode)
        {
            int checkdigit = 0;
            try
            {
                string myNewBarcode = barcode;
                // Shorter codes are left-padded with zeros to 13 digits. Longer codes are used as
                // they are.
                for (int i = barcode.Length; i < 13; i++)
                {
                    myNewBarcode = "0" + myNewBarcode;
                }
                // Each character becomes its offset from '0', so a non-digit gives a value outside
                // 0..9 rather than an error.
                int[] digits = myNewBarcode.Select(c => c - '0').ToArray<int>();

                // weights
                int sum = 0;
                for (int i = 0; i < digits.Length; i++)
                {
                    // After padding, even indices are weighted 3 and odd indices 1. For
                    // "123456789012", padded to "0123456789012", the even-index digits sum to 22
                    // (×3 = 66) and the odd-index digits sum to 26, so the total is 92.
                    if (i % 2 == 0)
                    {
                        sum += 3 * digits[i];
                    }
                    else
                    {
                        sum += 1 * digits[i];
                    }
                }
                // Adding 10 does not change the last digit. Continuing the example: 92 + 10 = 102,
                // 102 % 10 = 2, and (10 - 2) % 10 = 8.
                sum = Math.Abs(sum) + 10;

                checkdigit = (10 - (sum % 10)) % 10;
            }
            catch
            {

            }
            return checkdigit;
        }
    }
    #endregion
}
