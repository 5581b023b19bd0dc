/*
 * Builds fixed-layout byte frames for a device, sends them with sendTOcom, and maps key names to
 * key codes. Each sending method follows the same steps: check isReadyForSendCommand, call
 * _InitializForSendCommand with the command byte, and fill a frame whose byte 0 is UniqueCodePC,
 * byte 2 the frame length and byte 3 that same command byte. BSD is then written into byte 1, the
 * frame is turned into chars through code page 1256, it is sent and logged, and the send outcome
 * goes to TeminatingSendCommand, whose return becomes the method's result. Some methods also read
 * or set shared state first: Model, Version1, CommandTimeout, IsHeaderItemSale, isNewProtocol and
 * NewVersion.
 */
using System.Text;
using System;

namespace SolriVel
{
    public partial class SolriVel
    {
        #region set data
        /// <summary>
        /// Sends command 117 in a 10-byte frame. The item code goes in bytes 4-5, low byte first,
        /// and Data goes in bytes 6-9, lowest byte first. Example: Code 300 and Data 70000 give
        /// bytes 4-5 = 44, 1 and bytes 6-9 = 112, 17, 1, 0.
        /// </summary>
        public bool _SetKalaMinimumStockAmount(Int16 Code, Int64 Data)
        {
            bool result = false;
            // When the link is not ready, no frame is built or sent and the method returns false.
            if (isReadyForSendCommand() == true)
            {
                // _InitializForSendCommand receives the same command byte that is written into
                // byte 3 below, so the two must be changed together.
                _InitializForSendCommand(117);
                const byte Length = 10;
                Byte[] _CommadData_ = new Byte[Length];
                // The Int16 is split by remainder and quotient by 256: the remainder is the low
                // byte, which goes into the frame first. Example: 300 gives 44 and 1.
                Byte byte2 = (Byte)(Code % 256);
                Byte byte1 = (Byte)(Code / 256);
                Int64 Data10 = (Int64)Data;
                // Data is taken apart from the top down by dividing by 2^24, 2^16 and 2^8 and
                // keeping each remainder. For 70000 this gives 0, then 1 with 4464 left, then 17
                // with 112 left. The variable names do not follow byte order; the frame positions
                // set below do.
                Byte byte10 = (Byte)(Data10 / 16777216);
                Data10 %= 16777216;
                Byte byte6 = (Byte)(Data10 / 65536);
                Data10 %= 65536;
                Byte byte4 = (Byte)(Data10 / 256);
                Data10 %= 256;
                Byte byte8 = (Byte)(Data10);
                // Header layout shared by every frame in this class: byte 0 UniqueCodePC, byte 2
                // total length, byte 3 command byte. Byte 1 stays zero until BSD is stored there.
                _CommadData_[0] = UniqueCodePC;
                // Length is both the array size and the value in byte 2, so the declared size and
                // the real size always agree.
                _CommadData_[2] = Length;
                _CommadData_[3] = 117;
                _CommadData_[4] = byte2;
                _CommadData_[5] = byte1;
                _CommadData_[6] = byte8;
                _CommadData_[7] = byte4;
                _CommadData_[8] = byte6;
                _CommadData_[9] = byte10;
                // BSD runs only after every other byte is set, while byte 1 is still zero, so its
                // value reflects the final frame content. A byte written after this line would not
                // be reflected in byte 1.
                _CommadData_[1] = BSD(_CommadData_);
                char[] mcommand;
                // Code page 1256 turns each frame byte into one char for sendTOcom, which also
                // receives the frame length.
                mcommand = Encoding.GetEncoding(1256).GetChars(_CommadData_);
                // sendTOcom gets Length, which equals the array size, so the whole frame is handed
                // over.
                result = sendTOcom(Length, mcommand);
                WriteToLogFile("_SetKalaMinimumStockAmount :" + result.ToString(), "");
                // The method returns TeminatingSendCommand's value, not the raw outcome of
                // sendTOcom.
                result = TeminatingSendCommand(result);
            }

            return (result);
        }
        /// <summary>
        /// Builds the same 10-byte layout as _SetKalaMinimumStockAmount, with command byte 123:
        /// item code in bytes 4-5 and Data in bytes 6-9, lowest byte first.
        /// </summary>
        public bool _SetKalaMinPurchaseForDiscount(Int16 Code, Int64 Data)
        {
            bool result = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(123);
                // Length is a plain Byte variable here rather than a const, with the same value
                // and effect.
                Byte Length = 10;
                Byte[] _CommadData_ = new Byte[Length];
                Byte byte2 = (Byte)(Code % 256);
                Byte byte1 = (Byte)(Code / 256);
                Int64 Data10 = (Int64)Data;
                Byte byte10 = (Byte)(Data10 / 16777216);
                Data10 %= 16777216;
                Byte byte6 = (Byte)(Data10 / 65536);
                Data10 %= 65536;
                Byte byte4 = (Byte)(Data10 / 256);
                Data10 %= 256;
                Byte byte8 = (Byte)(Data10);
                _CommadData_[0] = UniqueCodePC;
                _CommadData_[2] = Length;
                _CommadData_[3] = 123;
                _CommadData_[4] = byte2;
                _CommadData_[5] = byte1;
                _CommadData_[6] = byte8;
                _CommadData_[7] = byte4;
                _CommadData_[8] = byte6;
                _CommadData_[9] = byte10;
                _CommadData_[1] = BSD(_CommadData_);
                char[] mcommand;
                mcommand = Encoding.GetEncoding(1256).GetChars(_CommadData_);
                result = sendTOcom(Length, mcommand);
                WriteToLogFile("_SetKalaMinPurchaseForDiscount :" + result.ToString(), "");
                result = TeminatingSendCommand(result);
            }
            return (result);
        }
        /// <summary>
        /// Sends command 124 in a 7-byte frame. The item code is in bytes 4-5, low byte first, and
        /// the single Data byte is sent unchanged in byte 6.
        /// </summary>
        public bool _SetKalaGoroohMaliat(Int16 Code, Byte Data)
        {
            bool result = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(124);
                Byte Length = 7;
                Byte[] _CommadData_ = new Byte[Length];
                Byte byte2 = (Byte)(Code % 256);
                Byte byte1 = (Byte)(Code / 256);
                _CommadData_[0] = UniqueCodePC;
                _CommadData_[2] = Length;
                _CommadData_[3] = 124;
                _CommadData_[4] = byte2;
                _CommadData_[5] = byte1;
                _CommadData_[6] = Data;
                _CommadData_[1] = BSD(_CommadData_);
                char[] mcommand;
                mcommand = Encoding.GetEncoding(1256).GetChars(_CommadData_);
                result = sendTOcom(Length, mcommand);
                WriteToLogFile("_SetKalaGoroohMaliat :" + result.ToString(), "");
                result = TeminatingSendCommand(result);
            }
            return (result);
        }
        #region فاكتور فروش

        /// <summary>
        /// True for Model 11 through 19 inclusive; 10 and 20 both give false.
        /// </summary>
        private bool IsScaleMDS(byte Model)
        {
            if (Model >= 11 && Model <= 19)
                return (true);
            else return (false);
        }
        /// <summary>
        /// True for any Model of 20 or more, with no upper bound.
        /// </summary>
        private bool IsScalePlus(byte Model)
        {
            if (Model >= 20)
                return (true);
            else return (false);
        }
        /// <summary>
        /// Sends command 151 only when Model is in 11-19 and Version1 is at least 136. Otherwise it
        /// sets ErrComment and returns false without checking the link.
        /// </summary>
        public bool _DeleteSaleFactors()
        {
            bool result = false;
            if (IsScaleMDS(Model) && Version1 >= 136)
            {
                if (isReadyForSendCommand() == true)
                {
                    _InitializForSendCommand(151);
                    Byte Length = 4;
                    Byte[] _CommadData_ = new Byte[Length];
                    _CommadData_[0] = UniqueCodePC;
                    _CommadData_[2] = Length;
                    _CommadData_[3] = 151;
                    _CommadData_[1] = BSD(_CommadData_);
                    char[] mcommand;
                    mcommand = Encoding.GetEncoding(1256).GetChars(_CommadData_);
                    result = sendTOcom(Length, mcommand);
                    WriteToLogFile("_DeleteSaleFactoes :" + result.ToString(), "");
                    // CommandTimeout is raised to 40000 only for this command's
                    // TeminatingSendCommand step. It is set back to CommandTimeoutDefault right
                    // after, so later commands wait with the default again.
                    CommandTimeout = 40000;
                    result = TeminatingSendCommand(result);
                    CommandTimeout = CommandTimeoutDefault;
                }
            }
            else
            {
                // The Persian message in ErrComment restates the model and version requirement
                // checked above.
                ErrComment = "این دستور فقط برای ترازوهای ام دی اس  از نسخه 136 به بالا می باشد";
            }
            return (result);
        }

        /// <summary>
        /// Sends command 129 in a 4-byte frame that holds only the header. The method returns only
        /// TeminatingSendCommand's bool and produces no other value itself.
        /// </summary>
        public bool _GetManagerLock()
        {
            bool result = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(129);
                Byte Length = 4;
                Byte[] _CommadData_ = new Byte[Length];
                _CommadData_[0] = UniqueCodePC;
                _CommadData_[2] = Length;
                _CommadData_[3] = 129;
                _CommadData_[1] = BSD(_CommadData_);
                char[] mcommand;
                mcommand = Encoding.GetEncoding(1256).GetChars(_CommadData_);
                result = sendTOcom(Length, mcommand);
                WriteToLogFile("_GetManagerLock :" + result.ToString(), "");
                result = TeminatingSendCommand(result);
            }
            return (result);
        }
        /// <summary>
        /// Sends command 130 in a 5-byte frame with the lock state in byte 4.
        /// </summary>
        public bool _SetManagerLock(bool Active)
        {
            bool result = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(130);
                Byte Length = 5;
                Byte[] _CommadData_ = new Byte[Length];
                _CommadData_[0] = UniqueCodePC;
                _CommadData_[2] = Length;
                _CommadData_[3] = 130;
                // Active maps to 170 and inactive to 255; no other value is ever placed in byte 4.
                _CommadData_[4] = (Byte)(Active == true ? 170 : 255);
                _CommadData_[1] = BSD(_CommadData_);
                char[] mcommand;
                mcommand = Encoding.GetEncoding(1256).GetChars(_CommadData_);
                result = sendTOcom(Length, mcommand);
                WriteToLogFile("_SetManagerLock :" + result.ToString(), "");
                result = TeminatingSendCommand(result);
            }
            return (result);
        }
        /// <summary>
        /// Sends command 143 in a header-only 4-byte frame; only a bool is returned.
        /// </summary>
        public bool _GetLastFactorNumber()
        {
            bool result = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(143);
                Byte Length = 4;
                Byte[] _CommadData_ = new Byte[Length];
                _CommadData_[0] = UniqueCodePC;
                _CommadData_[2] = Length;
                _CommadData_[3] = 143;
                _CommadData_[1] = BSD(_CommadData_);
                char[] mcommand;
                mcommand = Encoding.GetEncoding(1256).GetChars(_CommadData_);
                result = sendTOcom(Length, mcommand);
                WriteToLogFile("_GetLastFactorNumber :" + result.ToString(), "");
                result = TeminatingSendCommand(result);
            }
            return (result);
        }
        /// <summary>
        /// Sends command 139 in a header-only 4-byte frame; only a bool is returned.
        /// </summary>
        public bool _GetFactorFirstMessageText()
        {
            bool result = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(139);
                Byte Length = 4;
                Byte[] _CommadData_ = new Byte[Length];
                _CommadData_[0] = UniqueCodePC;
                _CommadData_[2] = Length;
                _CommadData_[3] = 139;
                _CommadData_[1] = BSD(_CommadData_);
                char[] mcommand;
                mcommand = Encoding.GetEncoding(1256).GetChars(_CommadData_);
                result = sendTOcom(Length, mcommand);
                WriteToLogFile("_GetFactorFirstMessageText :" + result.ToString(), "");
                result = TeminatingSendCommand(result);
            }
            return (result);
        }
        /// <summary>
        /// Sends command 140 in a 52-byte frame: 4 header bytes plus up to 48 text bytes in bytes
        /// 4-51.
        /// </summary>
        public bool _SetFactorFirstMessageText(string FactorFirstMessageText)
        {
            bool result = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(140);
                Byte Length = 52;
                Byte[] _CommadData_ = new Byte[Length];
                _CommadData_[0] = UniqueCodePC;
                _CommadData_[2] = Length;
                _CommadData_[3] = 140;
                // A null argument throws here, outside the try block, before anything is sent. The
                // text is trimmed, passed through ReplaceEnglishNumberInsteadOfPersion and then
                // ReverseNumbersInString, and trimmed again.
                string value = ReplaceEnglishNumberInsteadOfPersion(FactorFirstMessageText.Trim());
                value = ReverseNumbersInString(value.Trim());
                string AscIIStr = "";
                // FillConvertStringToCodeDesimal fills AscIIStr, which is then split on commas;
                // each token becomes at most one frame byte.
                FillConvertStringToCodeDesimal(value, ref AscIIStr);
                string[] AscIIStrHTMLValueType = AscIIStr.Split(',');
                try
                {
                    for (int i = 0; (i < AscIIStrHTMLValueType.Length); i++)
                    {
                        // The limit is 52 - 4 - 1 = 47, so tokens 0 to 47 land in bytes 4 to 51
                        // and any token after the 48th is dropped. A shorter list leaves the
                        // remaining text bytes at zero. Example: three tokens fill bytes 4-6 and
                        // leave bytes 7-51 zero.
                        if (i <= _CommadData_[2] - 4 - 1)
                        {
                            byte outval;
                            // A token that is empty, non-numeric or outside 0-255 fails to parse
                            // and writes 0, because TryParse sets outval to zero on failure. A
                            // trailing comma therefore adds a zero byte.
                            bool state = Byte.TryParse(AscIIStrHTMLValueType[i], out outval);
                            _CommadData_[i + 4] = outval;
                        }
                    }
                }
                catch (Exception)
                {
                }
                _CommadData_[1] = BSD(_CommadData_);
                char[] mcommand;
                mcommand = Encoding.GetEncoding(1256).GetChars(_CommadData_);
                result = sendTOcom(Length, mcommand);
                WriteToLogFile("_SetFactorFirstMessageText :" + result.ToString(), "");
                result = TeminatingSendCommand(result);
            }
            return (result);
        }
        /// <summary>
        /// Sends command 141 in a header-only 4-byte frame; only a bool is returned.
        /// </summary>
        public bool _GetFactorLastMessageText()
        {
            bool result = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(141);
                Byte Length = 4;
                Byte[] _CommadData_ = new Byte[Length];
                _CommadData_[0] = UniqueCodePC;
                _CommadData_[2] = Length;
                _CommadData_[3] = 141;
                _CommadData_[1] = BSD(_CommadData_);
                char[] mcommand;
                mcommand = Encoding.GetEncoding(1256).GetChars(_CommadData_);
                result = sendTOcom(Length, mcommand);
                WriteToLogFile("_GetFactorLastMessageText :" + result.ToString(), "");
                result = TeminatingSendCommand(result);
            }
            return (result);
        }
        /// <summary>
        /// Uses the same text conversion and 48-byte limit as _SetFactorFirstMessageText, but with
        /// command byte 142. A null argument also throws before sending.
        /// </summary>
        public bool _SetFactorLastMessageText(string FactorLastMessageText)
        {
            bool result = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(142);
                Byte Length = 52;
                Byte[] _CommadData_ = new Byte[Length];
                _CommadData_[0] = UniqueCodePC;
                _CommadData_[2] = Length;
                _CommadData_[3] = 142;
                string value = ReplaceEnglishNumberInsteadOfPersion(FactorLastMessageText.Trim());
                value = ReverseNumbersInString(value.Trim());
                string AscIIStr = "";
                FillConvertStringToCodeDesimal(value, ref AscIIStr);
                string[] AscIIStrHTMLValueType = AscIIStr.Split(',');
                try
                {
                    for (int i = 0; (i < AscIIStrHTMLValueType.Length); i++)
                    {
                        if (i <= _CommadData_[2] - 4 - 1)
                        {
                            byte outval;
                            bool state = Byte.TryParse(AscIIStrHTMLValueType[i], out outval);
                            _CommadData_[i + 4] = outval;
                        }
                    }
                }
                catch (Exception)
                {
                }
                _CommadData_[1] = BSD(_CommadData_);
                char[] mcommand;
                mcommand = Encoding.GetEncoding(1256).GetChars(_CommadData_);
                result = sendTOcom(Length, mcommand);
                WriteToLogFile("_SetFactorLastMessageText :" + result.ToString(), "");
                result = TeminatingSendCommand(result);
            }
            return (result);
        }
        #endregion
        #endregion

        #region غیر استاندارد

        /// <summary>
        /// Packs Qty items into one command 148 frame. KalaCodes and FiForoushes must each hold at
        /// least Qty entries, or the loop throws IndexOutOfRangeException once a frame is being
        /// filled.
        /// </summary>
        public bool _SetKalaFiForoshInGroup(byte Qty, UInt16[] KalaCodes, UInt32[] FiForoushes)
        {
            SaveLog("Start _SetKalaFiForoshInGroup");
            bool result = false;
            // Models 24, 25 and 30 are refused below Version1 35. The method returns false, and
            // only the start entry has been logged.
            if ((Model == 24 || Model == 25 || Model == 30) && Version1 < 35)
                return (result);
            // The frame length travels in a single byte, so a group that does not fit is refused.
            if (Qty * 6 + 5 > Byte.MaxValue)
                return (result);

            // With neither isNewProtocol nor NewVersion set, it logs and returns false. With
            // NewVersion alone, it still calls _InitializForSendCommand but fills and sends
            // nothing and returns false. Frames are built and sent only when isNewProtocol is
            // true.
            if (isNewProtocol || NewVersion)
            {
                if (isReadyForSendCommand() == true)
                {
                    Byte Length = 0;
                    // Frame size is 5 header bytes plus 6 bytes per item, so Qty 3 gives 23. The
                    // result is cast to Byte; a Qty above 41 would not fit and is refused above.
                    Length = (Byte)(Qty * 6 + 5);
                    // Because the array is sized from Length, the highest index the loop writes,
                    // (Qty-1)*6+10 = Qty*6+4, is always Length-1. For Qty 3 that is index 22 in a
                    // 23-byte array.
                    Byte[] _CommadData_ = new Byte[Length];
                    _InitializForSendCommand(148);
                    if (isNewProtocol)
                    {
                        _CommadData_[0] = UniqueCodePC;
                        _CommadData_[2] = Length;
                        _CommadData_[3] = 148;
                        // Byte 4 holds the item count. Item i occupies bytes i*6+5 to i*6+10: two
                        // code bytes, low first, then four price bytes, lowest first.
                        _CommadData_[4] = Qty;
                        Byte byte1 = 0x00;
                        Byte byte2 = 0x00;
                        Byte byte3 = 0x00;
                        Byte byte4 = 0x00;
                        Byte byte5 = 0x00;
                        Byte byte6 = 0x00;
                        UInt32 mNumber = 0x00;
                        // Example for i = 1: the code goes to bytes 11-12 and the price to bytes
                        // 13-16.
                        for (Byte i = 0; i < Qty; i++)
                        {
                            byte2 = (Byte)(KalaCodes[i] % 256);
                            byte1 = (Byte)(KalaCodes[i] / 256);
                            _CommadData_[i * 6 + 5] = byte2;
                            _CommadData_[i * 6 + 6] = byte1;

                            // The UInt32 price is split lowest byte first by taking the remainder
                            // by 256 and dividing. Example: 1000 gives 232, then 3, then 0 and 0.
                            mNumber = FiForoushes[i];

                            byte3 = (Byte)(mNumber % 256);
                            mNumber /= 256;

                            byte4 = (Byte)(mNumber % 256);
                            mNumber /= 256;

                            byte5 = (Byte)(mNumber % 256);

                            // After two divisions, mNumber holds the top 16 bits. byte5 takes
                            // their low byte by remainder and byte6 their high byte by quotient.
                            byte6 = (Byte)(mNumber / 256);

                            _CommadData_[i * 6 + 7] = byte3;
                            _CommadData_[i * 6 + 8] = byte4;
                            _CommadData_[i * 6 + 9] = byte5;
                            _CommadData_[i * 6 + 10] = byte6;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                    if (isNewProtocol)
                    {
                        _CommadData_[1] = BSD(_CommadData_);
                        char[] mcommand;
                        mcommand = Encoding.GetEncoding(1256).GetChars(_CommadData_);
                        result = sendTOcom(Length, mcommand);
                        WriteToLogFile("_SetKalaFiForoshInGroup :" + result.ToString(), "");
                        result = TeminatingSendCommand(result);
                    }
                }
                else SaveLog("_SetKalaFiForoshInGroup : دستور ارسال نشد");
            }
            else
            {
                // Reached when neither isNewProtocol nor NewVersion is set. The Persian log text
                // says the command is not defined for this model, and false is returned.
                SaveLog("_SetKalaFiForoshInGroup : این دستور برای این مدل ترازو تعریف نشده است");
            }
            return (result);
        }
        /// <summary>
        /// Sends a 6-byte frame whose command byte depends on IsHeaderItemSale: 157 when it is set,
        /// 145 otherwise. The same value goes to _InitializForSendCommand and byte 3.
        /// </summary>
        public bool _MoveFactorItemsPointer(bool Origin, bool Forward, Byte MovementAmount)
        {
            Byte CommandOrder = 0;
            if (IsHeaderItemSale)
                CommandOrder = 157;
            else
                CommandOrder = 145;
            bool result = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(CommandOrder);
                Byte Length = 6;
                Byte[] _CommadData_ = new Byte[Length];
                _CommadData_[0] = UniqueCodePC;
                _CommadData_[2] = Length;
                _CommadData_[3] = CommandOrder;
                // Byte 4 carries the direction: 0x66 for forward, 0x55 otherwise.
                if (Forward)
                    _CommadData_[4] = 0x66;
                else
                    _CommadData_[4] = 0x55;

                // MovementAmount is sent as given; zero is not rejected.
                _CommadData_[5] = MovementAmount;
                _CommadData_[1] = BSD(_CommadData_);
                char[] mcommand;
                mcommand = Encoding.GetEncoding(1256).GetChars(_CommadData_);
                result = sendTOcom(Length, mcommand);
                // The log label also follows IsHeaderItemSale, with the 157 command logged under
                // the name ending in 2.
                if (IsHeaderItemSale)
                    WriteToLogFile("_MoveFactorItemsPointer2 :" + result.ToString(), "");
                else
                    WriteToLogFile("_MoveFactorItemsPointer :" + result.ToString(), "");
                result = TeminatingSendCommand(result);
            }

            return (result);
        }
        #endregion
        /// <summary>
        /// Maps a key name to a byte code. The name is trimmed and then matched exactly and
        /// case-sensitively, so "mem01" or "f1" fall through to the default. A null key throws at
        /// Trim.
        /// </summary>
        private byte EnterKey(string key)
        {
            byte result;
            // Mem keys
            key = key.Trim();
            switch (key)
            {
                case "Mem01":
                    result = (byte)50;
                    break;
                case "Mem02":
                    result = (byte)30;
                    break;
                case "Mem03":
                    result = (byte)19;
                    break;
                case "Mem04":
                    result = (byte)38;
                    break;
                case "Mem05":
                    result = (byte)28;
                    break;
                case "Mem06":
                    result = (byte)17;
                    break;
                case "Mem07":
                    result = (byte)26;
                    break;
                case "Mem08":
                    result = (byte)25;
                    break;
                case "Mem09":
                    result = (byte)15;
                    break;
                case "Mem10":
                    result = (byte)14;
                    break;
                case "Mem11":
                    result = (byte)100;
                    break;
                case "Mem12":
                    result = (byte)40;
                    break;
                case "Mem13":
                    result = (byte)29;
                    break;
                case "Mem14":
                    result = (byte)48;
                    break;
                case "Mem15":
                    result = (byte)27;
                    break;
                case "Mem16":
                    result = (byte)37;
                    break;
                case "Mem17":
                    result = (byte)36;
                    break;
                case "Mem18":
                    result = (byte)35;
                    break;
                case "Mem19":
                    result = (byte)45;
                    break;
                case "Mem20":
                    result = (byte)24;
                    break;
                case "Mem21":
                    result = (byte)90;
                    break;
                case "Mem22":
                    result = (byte)49;
                    break;
                case "Mem23":
                    result = (byte)39;
                    break;
                case "Mem24":
                    result = (byte)98;
                    break;
                case "Mem25":
                    result = (byte)97;
                    break;
                case "Mem26":
                    result = (byte)47;
                    break;
                case "Mem27":
                    result = (byte)46;
                    break;
                case "Mem28":
                    result = (byte)95;
                    break;
                case "Mem29":
                    result = (byte)85;
                    break;
                case "Mem30":
                    result = (byte)34;
                    break;
                case "Mem31":
                    result = (byte)80;
                    break;
                case "Mem32":
                    result = (byte)79;
                    break;
                case "Mem33":
                    result = (byte)99;
                    break;
                case "Mem34":
                    result = (byte)88;
                    break;
                case "Mem35":
                    result = (byte)77;
                    break;
                case "Mem36":
                    result = (byte)87;
                    break;
                case "Mem37":
                    result = (byte)96;
                    break;
                case "Mem38":
                    result = (byte)75;
                    break;
                case "Mem39":
                    result = (byte)94;
                    break;
                case "Mem40":
                    result = (byte)44;
                    break;
                case "Mem41":
                    result = (byte)70;
                    break;
                case "Mem42":
                    result = (byte)69;
                    break;
                case "Mem43":
                    result = (byte)89;
                    break;
                case "Mem44":
                    result = (byte)78;
                    break;
                case "Mem45":
                    result = (byte)67;
                    break;
                case "Mem46":
                    result = (byte)76;
                    break;
                case "Mem47":
                    result = (byte)86;
                    break;
                case "Mem48":
                    result = (byte)65;
                    break;
                case "Mem49":
                    result = (byte)84;
                    break;
                case "Mem50":
                    result = (byte)74;
                    break;
                case "Mem51":
                    result = (byte)60;
                    break;
                case "Mem52":
                    result = (byte)59;
                    break;
                case "Mem53":
                    result = (byte)58;
                    break;
                case "Mem54":
                    result = (byte)68;
                    break;
                case "Mem55":
                    result = (byte)57;
                    break;
                case "Mem56":
                    result = (byte)66;
                    break;
                case "Mem57":
                    result = (byte)56;
                    break;
                case "Mem58":
                    result = (byte)55;
                    break;
                case "Mem59":
                    result = (byte)54;
                    break;
                case "Mem60":
                    result = (byte)64;
                    break;
                // F keys        
                case "F1":
                    result = (byte)10;
                    break;
                case "F2":
                    result = (byte)20;
                    break;
                case "F3":
                    result = (byte)9;
                    break;
                case "F4":
                    result = (byte)18;
                    break;
                case "F5":
                    result = (byte)8;
                    break;
                case "F6":
                    result = (byte)7;
                    break;
                case "F7":
                    result = (byte)16;
                    break;
                case "F8":
                    result = (byte)6;
                    break;
                case "F9":
                    result = (byte)5;
                    break;
                case "F10":
                    result = (byte)4;
                    break;

                // Num keys
                case "0":
                    result = (byte)82;
                    break;
                case "1":
                    result = (byte)92;
                    break;
                case "2":
                    result = (byte)42;
                    break;
                case "3":
                    result = (byte)81;
                    break;
                case "4":
                    result = (byte)32;
                    break;
                case "5":
                    result = (byte)22;
                    break;
                case "6":
                    result = (byte)91;
                    break;
                case "7":
                    result = (byte)12;
                    break;
                case "8":
                    result = (byte)2;
                    break;
                case "9":
                    result = (byte)21;
                    break;

                // Misc keys

                case "Esc":
                    result = (byte)63;
                    break;
                case "Enter":
                    result = (byte)73;
                    break;
                case "OnOff":
                    result = (byte)11;
                    break;
                case "Menu":
                    result = (byte)43;
                    break;
                case "Up":
                    result = (byte)13;
                    break;
                case "Down":
                    result = (byte)83;
                    break;
                case "Right":
                    result = (byte)33;
                    break;
                case "Left":
                    result = (byte)93;
                    break;
                case "Num":
                    result = (byte)31;
                    break;
                case "Tare":
                    result = (byte)71;
                    break;

                // function keys

                case "Memory":
                    result = (byte)1;
                    break;
                case "Delete":
                    result = (byte)23;
                    break;
                case "Edit":
                    result = (byte)3;
                    break;
                case "Customer3":
                    result = (byte)62;
                    break;
                case "Customer2":
                    result = (byte)52;
                    break;
                case "Customer1":
                    result = (byte)53;
                    break;
                case "Cash":
                    result = (byte)61;
                    break;
                case "Report":
                    result = (byte)72;
                    break;
                case "Paper":
                    result = (byte)41;
                    break;
                case "Print":
                    result = (byte)51;
                    break;

                // Every listed key yields a nonzero code, so a return of 0 means the name was not
                // recognised.
                default:
                    result = (byte)0;
                    break;
            }
            return result;
        }
    }
}
