/*
 * Builds fixed-layout command packets for a scale and parses some of its replies. The packets
 * cover product (PLU) records, shop name, device settings, on-screen messages, receipt header and
 * footer text, and settings passwords. Every packet shares one frame: byte 0 is UniqueCodePC, byte
 * 2 the total length, byte 3 the command code, the payload starts at byte 4, and byte 1 is filled
 * last from BSD over the finished array. A sender calls _InitializForSendCommand, builds the
 * frame, converts it through code page 1256, calls sendTOcom, logs, and returns what
 * TeminatingSendCommand makes of the send result. The reply handlers either compare a frame with a
 * five-byte expected answer through SetValidationAnswer, or cut a frame from strTemp[HostScaleId]
 * and publish its value in Answer.
 */
namespace SolriVel
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.IO;
    using global::System.Threading;
    using global::System.Reflection;
    using global::System.ComponentModel;
    using global::System.Globalization;
    using global::System.IO.Ports;

    public partial class SolriVel
    {
        /// <summary>
        /// Builds and sends the product (PLU) record. When IsQualariaChangeActive is set, the work
        /// goes to the validator and _SetKalaOperation. Otherwise one of three fixed layouts is
        /// chosen by Model: 80–89 gives 38 bytes, 50–59 gives 46 bytes, and any other model gives
        /// 96 bytes. Returns false if validation fails or the send does not complete.
        /// </summary>
        public bool _SetKala(short Code, bool Active, string Name, byte LenBarcode, string Barcode, byte Vaziat, long FiForoosh, byte Gorooh, int YearTarikhTolid, byte MonthTarikhTolid, byte DayTarikhTolid, short YearTarikhEngheza, byte MonthTarikhEngheza, byte DayTarikhEngheza, byte GoroohTakhfif, string Sharh)
        {
            // Holds the outcome of whichever path runs; both paths leave their final result here,
            // and it is returned at the end.
            bool b = false;

            // On the Qualaria path, _SetKalaValidator runs first. A failure passes ErrComment to
            // SetValidationComment and returns before anything is sent.
            if (IsQualariaChangeActive)
            {
                b = _SetKalaValidator(Code, Name, Vaziat, FiForoosh, Barcode);
                if(!b)
                {
                    SetValidationComment(ErrComment);
                    return false;
                }
                
                // The barcode is normalised with _FillStringSafe and then _GenerateZeroValue with
                // width 13 before the hand-off. Sharh is replaced by string.Empty, so the
                // description never reaches _SetKalaOperation.
                Barcode = StaticMethod._GenerateZeroValue(StaticMethod._FillStringSafe(Barcode), 13);
                b = _SetKalaOperation(Code, Active, Name, LenBarcode, Barcode, Vaziat, FiForoosh, Gorooh, YearTarikhTolid, MonthTarikhTolid, DayTarikhTolid, YearTarikhEngheza, MonthTarikhEngheza, DayTarikhEngheza, GoroohTakhfif, string.Empty);

            }
            else
            {
                // Limits the price text to seven characters: 9,999,999 passes, and 10,000,000 sets
                // ErrComment and returns false before any packet is built. Any non-negative price
                // that passes is below 16,777,216, so its top price byte is zero.
                if (FiForoosh.ToString().Length > 7)
                {
                    ErrComment = "در ترازوهای پلاس مبلغ نباید بیش از هفت رقم باشد";
                    return false;
                }

                // Declared outside the model branches because the shared encode-and-send step
                // after the if-chain needs both the length and the array.
                byte LenCommand;
                byte[] aryByteStxLenBsdReplenish;

                // Model 80–89 layout, 38 bytes: name codes at 7–21, price at 22–25 with the lowest
                // byte first, and barcode digits at 26–37. It has no barcode-length, Vaziat,
                // group, date or description bytes.
                if (Model >= 80 && Model < 90)
                {
                    _InitializForSendCommand(0x46);
                    LenCommand = 38;

                    aryByteStxLenBsdReplenish = new byte[LenCommand];
                    byte KalaCodeLoByte = (byte)((Code) / 256);
                    byte KalaCodeHiByte = (byte)((Code) % 256);

                    // The name passes through ReplaceEnglishNumberInsteadOfPersion and
                    // ReverseNumbersInString. It is then cut to 15 characters, one for each name
                    // byte in this layout.
                    string st4 = ReplaceEnglishNumberInsteadOfPersion(Name.Trim());
                    st4 = ReverseNumbersInString(st4.Trim());
                    if (st4.Length > 15)
                        st4 = st4.Trim().Substring(0, 15);
                    string st2 = "";
                    // FillConvertStringToCodeDesimal writes a comma-separated list of decimal
                    // codes into st2. Splitting that list gives one entry per packet byte.
                    FillConvertStringToCodeDesimal(st4, ref st2);

                    string[] codes = st2.Split(',');

                    st4 = Sharh.Trim();
                    st2 = "";
                    FillConvertStringToCodeDesimal(st4, ref st2);

                    string[] ssSharh = st2.Split(',');

                    Barcode = ReplaceEnglishNumberInsteadOfPersion(Barcode);

                    // Forces the barcode to exactly 12 characters. Longer input is cut, and
                    // shorter input is left-padded with zeros, so "12345" becomes "000000012345".
                    if (Barcode.Length > 12)
                        Barcode = Barcode.Substring(0, 12);
                    for (; Barcode.Length < 12; )
                        Barcode = ("0" + Barcode).Trim();

                    // The caller's LenBarcode is overwritten here, so in this layout it is always
                    // 12.
                    LenBarcode = Convert.ToByte(Barcode.Length);

                    byte[] ByteBarcode = FillConvertBarcodeStringToDigit(Barcode);

                    // Splits the price into four bytes by repeated division. For example,
                    // 1,234,567 gives 0, 18, 214, 135 from highest to lowest; the packet stores
                    // them lowest first.
                    long TotalByte = FiForoosh;
                    byte FiForooshHihiByte = (byte)(TotalByte / (256 * 256 * 256));
                    TotalByte = TotalByte % (256 * 256 * 256);
                    byte FiForooshHilowByte = (byte)(TotalByte / (256 * 256));
                    TotalByte = TotalByte % (256 * 256);
                    byte FiForooshLohiByte = (byte)(TotalByte / 256);
                    TotalByte = TotalByte % 256;
                    byte FiForooshLolowByte = (byte)(TotalByte);

                    // Common frame bytes. Index 1 is left empty until BSD runs at the end.
                    aryByteStxLenBsdReplenish[0] = UniqueCodePC;
                    aryByteStxLenBsdReplenish[2] = LenCommand;
                    aryByteStxLenBsdReplenish[3] = 0x46;
                    // Whatever the variable names say, byte 4 receives Code % 256 and byte 5
                    // receives Code / 256. For example, Code 300 gives 44 then 1.
                    aryByteStxLenBsdReplenish[4] = KalaCodeHiByte;
                    aryByteStxLenBsdReplenish[5] = KalaCodeLoByte;
                    // An active product is marked 170 and an inactive one 255.
                    aryByteStxLenBsdReplenish[6] = (Active == true) ? byte.Parse("170") : byte.Parse("255");

                    // Copies up to 15 name codes. Slots without a code stay zero, and an entry
                    // that byte.TryParse cannot read also writes 0 into its slot.
                    for (int i = 0; i < 15; i++)
                        if (i < codes.Length)
                            byte.TryParse(codes[i].ToString(), out aryByteStxLenBsdReplenish[i + 7]);

                    aryByteStxLenBsdReplenish[22] = FiForooshLolowByte;
                    aryByteStxLenBsdReplenish[23] = FiForooshLohiByte;
                    aryByteStxLenBsdReplenish[24] = FiForooshHilowByte;
                    aryByteStxLenBsdReplenish[25] = FiForooshHihiByte;

                    // Copies at most 12 barcode digit bytes into 26–37. A shorter digit array
                    // leaves the remaining slots zero.
                    for (int i = 0; i < 12; i++)
                    {
                        if (i < ByteBarcode.Length)
                            aryByteStxLenBsdReplenish[i + 26] = ByteBarcode[i];
                    }

                    // BSD is given the whole array, so it runs only after every other byte is in
                    // place, and its result goes into index 1.
                    aryByteStxLenBsdReplenish[1] = BSD(aryByteStxLenBsdReplenish, "- SetKala -");
                }
                else if (Model >= 50 && Model < 60)
                {
                    // Model 50–59 layout, 46 bytes: name at 7–26, barcode length at 27, barcode at
                    // 28–40, Vaziat at 41, and price at 42–45 with the lowest byte first.
                    _InitializForSendCommand(0x46);
                    LenCommand = 46;

                    aryByteStxLenBsdReplenish = new byte[LenCommand];
                    byte KalaCodeLoByte = (byte)((Code) / 256);
                    byte KalaCodeHiByte = (byte)((Code) % 256);

                    string st4 = ReplaceEnglishNumberInsteadOfPersion(Name.Trim());
                    st4 = ReverseNumbersInString(st4.Trim());
                    // This layout has 20 name bytes, so the converted name is cut to 20
                    // characters.
                    if (st4.Length > 20)
                        st4 = st4.Trim().Substring(0, 20);
                    string st2 = "";
                    FillConvertStringToCodeDesimal(st4, ref st2);

                    string[] codes = st2.Split(',');

                    st4 = Sharh.Trim();
                    st2 = "";
                    FillConvertStringToCodeDesimal(st4, ref st2);

                    string[] ssSharh = st2.Split(',');

                    Barcode = ReplaceEnglishNumberInsteadOfPersion(Barcode);

                    // Only 8- or 13-character barcodes are kept. Any other length, including
                    // empty, becomes thirteen zeros, which later clears the length byte.
                    if ((Barcode.Length != 8) && (Barcode.Length != 13))
                    {
                        Barcode = "0000000000000";
                    }
                    else if (Barcode.Length > 0)
                    {
                        if (Barcode.Length <= 8)
                            for (; Barcode.Length < 7; )
                                Barcode = ("0" + Barcode).Trim();
                        else if (Barcode.Length <= 13)
                            for (; Barcode.Length < 12; )
                                Barcode = ("0" + Barcode).Trim();
                    }

                    // LenBarcode ends as 8 or 13 from the barcode actually sent; the caller's
                    // value is overwritten.
                    LenBarcode = Convert.ToByte(Barcode.Length);

                    byte[] ByteBarcode = FillConvertBarcodeStringToDigit(Barcode);

                    long TotalByte = FiForoosh;
                    byte FiForooshHihiByte = (byte)(TotalByte / (256 * 256 * 256));
                    TotalByte = TotalByte % (256 * 256 * 256);
                    byte FiForooshHilowByte = (byte)(TotalByte / (256 * 256));
                    TotalByte = TotalByte % (256 * 256);
                    byte FiForooshLohiByte = (byte)(TotalByte / 256);
                    TotalByte = TotalByte % 256;
                    byte FiForooshLolowByte = (byte)(TotalByte);

                    aryByteStxLenBsdReplenish[0] = UniqueCodePC;
                    aryByteStxLenBsdReplenish[2] = LenCommand;
                    aryByteStxLenBsdReplenish[3] = 0x46;
                    aryByteStxLenBsdReplenish[4] = KalaCodeHiByte;
                    aryByteStxLenBsdReplenish[5] = KalaCodeLoByte;
                    aryByteStxLenBsdReplenish[6] = (Active == true) ? byte.Parse("170") : byte.Parse("255");

                    for (int i = 0; i < 20; i++)
                        if (i < codes.Length)
                            byte.TryParse(codes[i].ToString(), out aryByteStxLenBsdReplenish[i + 7]);

                    // The barcode length goes at 27, and up to 13 digit bytes follow at 28–40.
                    aryByteStxLenBsdReplenish[27] = LenBarcode;

                    for (int i = 0; i < 13; i++)
                    {
                        if (i < ByteBarcode.Length)
                            aryByteStxLenBsdReplenish[i + 28] = ByteBarcode[i];
                    }

                    // A thirteen-zero barcode, whether replaced or passed in that way, is sent
                    // with length byte 0 and 255 in the last barcode slot, index 40.
                    if (Barcode.Equals("0000000000000"))
                    {
                        aryByteStxLenBsdReplenish[27] = 0;
                        aryByteStxLenBsdReplenish[40] = 255;
                    }

                    // Vaziat comes after the barcode, followed by the four price bytes, lowest
                    // first.
                    aryByteStxLenBsdReplenish[41] = Vaziat;
                    aryByteStxLenBsdReplenish[42] = FiForooshLolowByte;
                    aryByteStxLenBsdReplenish[43] = FiForooshLohiByte;
                    aryByteStxLenBsdReplenish[44] = FiForooshHilowByte;
                    aryByteStxLenBsdReplenish[45] = FiForooshHihiByte;

                    aryByteStxLenBsdReplenish[1] = BSD(aryByteStxLenBsdReplenish, "- SetKala -");
                }
                else
                {
                    // Layout for every other model, 96 bytes: name at 7–36, barcode length at 37
                    // with digits at 38–50, Vaziat at 51, price at 52–55, and group at 56. It also
                    // carries both dates, a discount group and up to 30 description codes.
                    _InitializForSendCommand(0x46);
                    LenCommand = 96;

                    aryByteStxLenBsdReplenish = new byte[96];
                    byte KalaCodeLoByte = (byte)((Code) / 256);
                    byte KalaCodeHiByte = (byte)((Code) % 256);

                    // The name is not truncated here. The copy loop below takes only the first 30
                    // codes.
                    string st4 = ReplaceEnglishNumberInsteadOfPersion(Name.Trim());
                    st4 = ReverseNumbersInString(st4.Trim());
                    string st2 = "";
                    FillConvertStringToCodeDesimal(st4, ref st2);

                    string[] codes = st2.Split(',');

                    st4 = Sharh.Trim();
                    st2 = "";
                    FillConvertStringToCodeDesimal(st4, ref st2);

                    string[] ssSharh = st2.Split(',');

                    Barcode = ReplaceEnglishNumberInsteadOfPersion(Barcode);

                    if ((Barcode.Length != 8) && (Barcode.Length != 13))
                    {
                        Barcode = "0000000000000";
                    }
                    else if (Barcode.Length > 0)
                    {
                        if (Barcode.Length <= 8)
                            for (; Barcode.Length < 7; )
                                Barcode = ("0" + Barcode).Trim();
                        else if (Barcode.Length <= 13)
                            for (; Barcode.Length < 12; )
                                Barcode = ("0" + Barcode).Trim();
                    }

                    LenBarcode = Convert.ToByte(Barcode.Length);

                    byte[] ByteBarcode = FillConvertBarcodeStringToDigit(Barcode);

                    long TotalByte = FiForoosh;
                    byte FiForooshHihiByte = (byte)(TotalByte / (256 * 256 * 256));
                    TotalByte = TotalByte % (256 * 256 * 256);
                    byte FiForooshHilowByte = (byte)(TotalByte / (256 * 256));
                    TotalByte = TotalByte % (256 * 256);
                    byte FiForooshLohiByte = (byte)(TotalByte / 256);
                    TotalByte = TotalByte % 256;
                    byte FiForooshLolowByte = (byte)(TotalByte);

                    // Each year is split into two bytes with 256 as the base. For example, 1500
                    // gives a high byte of 5 and a low byte of 220; the packet stores the low byte
                    // first.
                    byte YearTarikhTolidHiByte = (byte)(YearTarikhTolid / 256);
                    byte YearTarikhTolidLoByte = (byte)(YearTarikhTolid % 256);
                    byte YearTarikhEnghezaHiByte = (byte)(YearTarikhEngheza / 256);
                    byte YearTarikhEnghezaLoByte = (byte)(YearTarikhEngheza % 256);

                    aryByteStxLenBsdReplenish[0] = UniqueCodePC;
                    aryByteStxLenBsdReplenish[2] = LenCommand;
                    aryByteStxLenBsdReplenish[3] = 0x46;
                    aryByteStxLenBsdReplenish[4] = KalaCodeHiByte;
                    aryByteStxLenBsdReplenish[5] = KalaCodeLoByte;
                    aryByteStxLenBsdReplenish[6] = (Active == true) ? byte.Parse("170") : byte.Parse("255");

                    for (int i = 0; i < 30; i++)
                        if (i < codes.Length)
                            byte.TryParse(codes[i].ToString(), out aryByteStxLenBsdReplenish[i + 7]);

                    // If the barcode is thirteen zeros, the check below clears this length byte
                    // and puts 255 in index 50.
                    aryByteStxLenBsdReplenish[37] = LenBarcode;

                    for (int i = 0; i < 13; i++)
                    {
                        if (i < ByteBarcode.Length)
                            aryByteStxLenBsdReplenish[i + 38] = ByteBarcode[i];
                    }

                    if (Barcode.Equals("0000000000000"))
                    {
                        aryByteStxLenBsdReplenish[37] = 0;
                        aryByteStxLenBsdReplenish[50] = 255;
                    }

                    aryByteStxLenBsdReplenish[51] = Vaziat;
                    aryByteStxLenBsdReplenish[52] = FiForooshLolowByte;
                    aryByteStxLenBsdReplenish[53] = FiForooshLohiByte;
                    aryByteStxLenBsdReplenish[54] = FiForooshHilowByte;
                    aryByteStxLenBsdReplenish[55] = FiForooshHihiByte;
                    // Gorooh goes at 56. Production day, month, year low and year high follow at
                    // 57–60, and the expiry date uses the same order at 61–64.
                    aryByteStxLenBsdReplenish[56] = Gorooh;
                    aryByteStxLenBsdReplenish[57] = DayTarikhTolid;
                    aryByteStxLenBsdReplenish[58] = MonthTarikhTolid;
                    aryByteStxLenBsdReplenish[59] = YearTarikhTolidLoByte;
                    aryByteStxLenBsdReplenish[60] = YearTarikhTolidHiByte;
                    aryByteStxLenBsdReplenish[61] = DayTarikhEngheza;
                    aryByteStxLenBsdReplenish[62] = MonthTarikhEngheza;
                    aryByteStxLenBsdReplenish[63] = YearTarikhEnghezaLoByte;
                    aryByteStxLenBsdReplenish[64] = YearTarikhEnghezaHiByte;
                    // GoroohTakhfif sits at 65, the byte just before the description area.
                    aryByteStxLenBsdReplenish[65] = GoroohTakhfif;

                    // Description codes are copied only when Sharh is non-empty, up to 30 of them
                    // at 66–95. Otherwise those bytes stay zero.
                    if (Sharh.Length > 0)
                    {
                        for (int i = 0; i < 30; i++)
                            if (i < ssSharh.Length)
                                byte.TryParse(ssSharh[i].ToString(), out aryByteStxLenBsdReplenish[i + 66]);
                    }

                    aryByteStxLenBsdReplenish[1] = BSD(aryByteStxLenBsdReplenish, "- SetKala -");
                }

                // Code page 1256 maps each packet byte to one char for sendTOcom. LenCommand tells
                // sendTOcom how many to send.
                char[] chrSendKala = Encoding.GetEncoding(1256).GetChars(aryByteStxLenBsdReplenish);
                b = sendTOcom(LenCommand, chrSendKala);

                WriteToLogFile("_SetKala :" + b.ToString(), "");

                // TeminatingSendCommand receives the raw send result, and its return value becomes
                // the method's result.
                b = TeminatingSendCommand(b);
            }

            return b;
        }

        public bool _GetKalaMainFields(int Code)
        {
            // Only the new protocol supports this command. On the old protocol it sets ErrComment,
            // reports it through SetValidationComment and returns false.
            if (!this.isNewProtocol)
            {
                ErrComment = "این دستور برای ترازوهای پلاس می باشد";
                SetValidationComment(ErrComment);
                return false;
            }

            // IsKalaIDMode is set before the readiness check, so it stays true even when the
            // method returns early below.
            IsKalaIDMode = true;
            bool boolSetPlu = false;

            // If the scale is not ready, the method returns false without calling
            // _InitializForSendCommand.
            if (!isReadyForSendCommand()) return boolSetPlu;

            byte Command = 0x3b;
            byte LenCommand = 8;
            _InitializForSendCommand(Command);

            byte[] aryByteStxLenBsdReplenish = new byte[LenCommand];
            // Code is split into four bytes and stored lowest first at 4–7. For example, 70000
            // gives 112, 17, 1, 0.
            long TotalByte = Code;
            byte hihi = (byte)(TotalByte / (256 * 256 * 256));
            TotalByte = TotalByte % (256 * 256 * 256);
            byte hilow = (byte)(TotalByte / (256 * 256));
            TotalByte = TotalByte % (256 * 256);
            byte lohi = (byte)(TotalByte / 256);
            TotalByte = TotalByte % 256;
            byte lolow = (byte)(TotalByte);


            aryByteStxLenBsdReplenish[0] = UniqueCodePC;
            aryByteStxLenBsdReplenish[2] = LenCommand;
            aryByteStxLenBsdReplenish[3] = Command;
            aryByteStxLenBsdReplenish[4] = lolow;
            aryByteStxLenBsdReplenish[5] = lohi;
            aryByteStxLenBsdReplenish[6] = hilow;
            aryByteStxLenBsdReplenish[7] = hihi;
            aryByteStxLenBsdReplenish[1] = BSD(aryByteStxLenBsdReplenish, "- GetKalaMainFields -");

            char[] chrSendKala = Encoding.GetEncoding(1256).GetChars(aryByteStxLenBsdReplenish);

           

            // The return value reflects only the send and terminating steps. No product fields are
            // read here.
            boolSetPlu = sendTOcom(LenCommand, chrSendKala);

            WriteToLogFile("_GetKala :" + boolSetPlu.ToString(), "");

            boolSetPlu = TeminatingSendCommand(boolSetPlu);

            return boolSetPlu;
        }

        private void PCCmd_SetKala_Ack(byte[] Byte_Ack, int HostScaleId)
        {
            // The expected reply has 5 in its length position, repeats the sent command code 0x46
            // at index 3, and ends with 170.
            byte[] ackSuccessfully = new byte[] { 88, 0x0e, 5, 0x46, 170 };//88,14,5,70,170 
            // SetValidationAnswer compares Byte_Ack with the expected bytes and records the
            // outcome under the given handler and command names.
            SetValidationAnswer(Byte_Ack, ackSuccessfully, HostScaleId, "_PCCmd_SetKala_Ack", "SetKala");
        }

        public bool _SetShopName(string ShopName)
        {
            bool b = false;

            if (!isReadyForSendCommand()) return b;

            #region Old
            // _InitializForSendCommand is given 0x12 before any text is converted or the frame is
            // built.
            _InitializForSendCommand(0x12);

            // The name goes through ReplaceEnglishNumberInsteadOfPersion and
            // ReverseNumbersInString before conversion to decimal codes.
            string st4 = ReplaceEnglishNumberInsteadOfPersion(ShopName.Trim());
            st4 = ReverseNumbersInString(st4.Trim());
            string st2 = "";
            FillConvertStringToCodeDesimal(st4, ref st2);

            string[] codes = st2.Split(',');

            // On Model 90–99, st2 is filled again by FillConvertStringToCodeDesimalForRongta from
            // the trimmed name with only ReverseNumbersInString applied. That result is split
            // again below.
            if (Model >= 90 && Model < 100)
            {
                string str = ReverseNumbersInString(ShopName.Trim());
                FillConvertStringToCodeDesimalForRongta(str, ref st2);
            }

            codes = st2.Split(',');

            // Other models get a fixed 52-byte frame, leaving at most 48 name bytes at 4–51. Model
            // 90–99 sizes the frame to the codes, so 10 codes give 14 bytes.
            byte LenCommand = 52;

            if (Model >= 90 && Model < 100)
            {
                LenCommand = (byte)(codes.Length + 4);
            }

            byte[] aryByteStxLenBsdShopName = new byte[LenCommand];
            aryByteStxLenBsdShopName[0] = UniqueCodePC;
            aryByteStxLenBsdShopName[2] = LenCommand;
            aryByteStxLenBsdShopName[3] = 0x12;

            try
            {
                for (int i = 0; i < codes.Length; i++)
                {
                    // Stops at LenCommand - 4 so the copy never runs past the end of the frame.
                    if (i >= LenCommand - 4)
                        break;

                    // An entry that byte.TryParse cannot read writes 0 into its slot.
                    byte.TryParse(codes[i].ToString(), out aryByteStxLenBsdShopName[i + 4]);
                }
            }
            catch (Exception ex)
            {

            }

            aryByteStxLenBsdShopName[1] = BSD(aryByteStxLenBsdShopName, "- SetShopName -");
            char[] chrSendShopName = Encoding.GetEncoding(1256).GetChars(aryByteStxLenBsdShopName);

            b = sendTOcom(LenCommand, chrSendShopName);
            #endregion

            WriteToLogFile("_SetShopName :" + b.ToString(), "");
            b = TeminatingSendCommand(b);

            return b;
        }

        private void PCCmd_GetBoothNo_Ack(Byte[] Byte_Ack, int HostScaleId)
        {
            string retVal = string.Empty;
            string myMessage = string.Empty;
            string _refName = "_PCCmd_GetBoothNo_Ack";
            string _commandName = "GetBoothNo";

            // The reply is parsed only when GetValidationAnswer accepts it. AnswerSerialNumber is
            // advanced either way.
            if (GetValidationAnswer(Byte_Ack, HostScaleId, _commandName))
            {
                // Byte_Ack[2] gives the frame length. That many chars are taken from the head of
                // strTemp[HostScaleId], and the first four are dropped, so payload index 1 is
                // frame index 5.
                int frameCount = Byte_Ack[2];
                string mystrByte = strTemp[HostScaleId].Substring(0, frameCount);
                Byte[] aryByteStxLenBsderror = Encoding.GetEncoding(1256).GetBytes(mystrByte.Substring(4));


                AnswerValid = true;
                AnswerComment = _refName;

                myMessage = "دستور " + _commandName + " به درستی اجرا شد";

                // The booth number is read from payload index 1 and turned into text by
                // _FillStringSafe.
                retVal = StaticMethod._FillStringSafe(aryByteStxLenBsderror[1]);

                // Answer is rebuilt as [value, true], and SAnswered marks that a reply has
                // arrived.
                Answer.Clear();
                SAnswered = true;
                Answer.Add(retVal);
                Answer.Add(AnswerValid);
                SetErrComment(myMessage, 17);
                // Removes the consumed frame from the head of the buffer, so the next frame is
                // read from its start.
                strTemp[HostScaleId] = strTemp[HostScaleId].Substring(frameCount);
                WriteToLogFile("BP : SAnswered=true , " + _refName + " , " + myMessage, "");
            }

            AnswerSerialNumber = AnswerSerialNumber + 1;
        }

        private void PCCmd_SetBoothNo_Ack(byte[] Byte_Ack, int HostScaleId)
        {
            // Expected reply for SetBoothNo; index 3 repeats the command code 0x25.
            byte[] ackSuccessfully = new byte[] { 88, 0x7d, 5, 0x25, 170 };
            SetValidationAnswer(Byte_Ack, ackSuccessfully, HostScaleId, "_PCCmd_SetBoothNo_Ack", "SetBoothNo");
        }
        /// <summary>
        /// Follows the same steps as the GetBoothNo handler: it validates, reads payload index 1 as
        /// the scale number, stores [value, true] in Answer, trims the frame from
        /// strTemp[HostScaleId], and always advances AnswerSerialNumber.
        /// </summary>
        private void PCCmd_GetScaleNo_Ack(Byte[] Byte_Ack, int HostScaleId)
        {
            string retVal = string.Empty;
            string myMessage = string.Empty;
            string _refName = "_PCCmd_GetScaleNo_Ack";
            string _commandName = "GetScaleNo";

            if (GetValidationAnswer(Byte_Ack, HostScaleId, _commandName))
            {
                int frameCount = Byte_Ack[2];
                string mystrByte = strTemp[HostScaleId].Substring(0, frameCount);
                Byte[] aryByteStxLenBsderror = Encoding.GetEncoding(1256).GetBytes(mystrByte.Substring(4));


                AnswerValid = true;
                AnswerComment = _refName;

                myMessage = "دستور " + _commandName + " به درستی اجرا شد";

                retVal = StaticMethod._FillStringSafe(aryByteStxLenBsderror[1]);

                Answer.Clear();
                SAnswered = true;
                Answer.Add(retVal);
                Answer.Add(AnswerValid);
                SetErrComment(myMessage, 17);
                strTemp[HostScaleId] = strTemp[HostScaleId].Substring(frameCount);
                WriteToLogFile("BP : SAnswered=true , " + _refName + " , " + myMessage, "");
            }

            AnswerSerialNumber = AnswerSerialNumber + 1;
        }

        private void PCCmd_SetScaleNo_Ack(byte[] Byte_Ack, int HostScaleId)
        {
            // Expected reply for SetScaleNo; index 3 repeats the command code 0x23.
            byte[] ackSuccessfully = new byte[] { 88, 0x7c, 5, 0x23, 170 };//124 ,35, 170
            SetValidationAnswer(Byte_Ack, ackSuccessfully, HostScaleId, "_PCCmd_SetScaleNo_Ack", "SetScaleNo");
        }

        /// <summary>
        /// Sends booth, scale, buzzer, tax, date and time settings with command 0xA9 in a 33-byte
        /// packet. The validator to use depends on IsQualariaChangeActive.
        /// </summary>
        public bool _SetSpecificSettings(byte BoothNo, string BoothName, byte ScaleNo, byte BuzzerLevel, byte TaxPrecent, byte Day, byte Month, int Year, byte DateMode, byte Second, byte Minute, byte Hour)
        {

            bool b = false;
            // Readiness is checked before validation, so a scale that is not ready returns false
            // without any validator running.
            if (!isReadyForSendCommand()) return b;

            // The Qualaria validator reports through SetValidationComment(ErrComment), while the
            // Validator object reports its own ErrComment through SetErrorCommentNew. Either
            // failure returns before _InitializForSendCommand.
            if (IsQualariaChangeActive)
            {
                bool retVal=_SetSpecificSettingsValidator(BoothNo, BoothName, ScaleNo, BuzzerLevel, TaxPrecent, Day, Month, Year, DateMode, Second, Minute, Hour);
                if(!retVal)
                {
                    SetValidationComment(ErrComment);
                    return false;
                }
            }
            else
            {
                bool retVal2=Validator._SetSpecificSettings(BoothNo, BoothName, ScaleNo, BuzzerLevel, TaxPrecent, Day, Month, Year, DateMode, Second, Minute, Hour);
                if(!retVal2)
                {
                    SetErrorCommentNew(Validator.ErrComment);
                    return false;
                }
            }    

            byte Command = 0xa9;
            byte LenCommand = 33;
            _InitializForSendCommand(Command);
            byte[] _aryByteStxLenBsdSpecificSettings = new byte[LenCommand];
            _aryByteStxLenBsdSpecificSettings[0] = UniqueCodePC;
            _aryByteStxLenBsdSpecificSettings[2] = LenCommand;
            _aryByteStxLenBsdSpecificSettings[3] = Command;

            // Clamps the values instead of rejecting them. Booth, scale, buzzer and tax values are
            // capped at 250, day at 31 and month at 12, so a Day of 40 is sent as 31.
            _aryByteStxLenBsdSpecificSettings[4] = (BoothNo > 250) ? byte.Parse("250") : BoothNo;
            _aryByteStxLenBsdSpecificSettings[5] = (ScaleNo > 250) ? byte.Parse("250") : ScaleNo;
            _aryByteStxLenBsdSpecificSettings[6] = (BuzzerLevel > 250) ? byte.Parse("250") : BuzzerLevel;
            _aryByteStxLenBsdSpecificSettings[7] = (TaxPrecent > 250) ? byte.Parse("250") : TaxPrecent;
            _aryByteStxLenBsdSpecificSettings[8] = (Day > 31) ? byte.Parse("31") : Day;
            _aryByteStxLenBsdSpecificSettings[9] = (Month > 12) ? byte.Parse("12") : Month;
            // The year goes low byte first, so 1500 becomes 220 then 5. Convert.ToByte throws
            // OverflowException if Year is negative or Year / 256 exceeds 255.
            _aryByteStxLenBsdSpecificSettings[10] = Convert.ToByte(Year % 256);
            _aryByteStxLenBsdSpecificSettings[11] = Convert.ToByte(Year / 256);
            _aryByteStxLenBsdSpecificSettings[12] = Convert.ToByte(DateMode);
            // Seconds and minutes are capped at 59 and hours at 23. DateMode above is passed
            // through unchanged.
            _aryByteStxLenBsdSpecificSettings[13] = (Second > 59) ? byte.Parse("59") : Second;
            _aryByteStxLenBsdSpecificSettings[14] = (Minute > 59) ? byte.Parse("59") : Minute;
            _aryByteStxLenBsdSpecificSettings[15] = (Hour > 23) ? byte.Parse("23") : Hour;

            // BoothName is converted by ScaleStringValue and written as 15 bytes starting at 16,
            // filling 16–30. Bytes 31 and 32 are left zero.
            string[] STemp = ConvertBytePacket.ScaleStringValue(BoothName, true);
            ConvertBytePacket.ScaleByteValue(STemp, 16, 15, _aryByteStxLenBsdSpecificSettings);

            _aryByteStxLenBsdSpecificSettings[1] = BSD(_aryByteStxLenBsdSpecificSettings, "- SetSpecificSettings -");
            char[] chr__aryByteStxLenBsdSpecificSettings = Encoding.GetEncoding(1256).GetChars(_aryByteStxLenBsdSpecificSettings);
            b = sendTOcom(LenCommand, chr__aryByteStxLenBsdSpecificSettings);

            WriteToLogFile("_SetSpecificSettings :" + b.ToString(), "");

            b = TeminatingSendCommand(b);

            return b;
        }

        public bool _SetMessage(string title, string message, byte timeout, bool beep, bool acceptKey)
        {
            bool blnSetMessage = false;

            if (!isReadyForSendCommand()) return blnSetMessage;

            if(IsQualariaChangeActive)
            {
                bool retVal=_SetMessageValidator(title, message, timeout);
                if(!retVal)
                {
                    SetValidationComment(ErrComment);
                    return false;
                }
            }
            else
            {
                bool retVal2 = Validator._SendMessage(title, message, timeout);
                if (!retVal2)
                {
                    SetErrorCommentNew(Validator.ErrComment);
                    return false;
                }
            }

            // 169-byte frame: title length at 4 with 20 title bytes at 5–24, message length at 25
            // with 140 bytes at 26–165, then timeout, beep and accept-key flags at 166–168.
            byte Command = 0xA8;
            byte LenCommand = 169;
            _InitializForSendCommand(Command);
            byte[] _aryByteStxLenBsdSendMessage = new byte[LenCommand];
            _aryByteStxLenBsdSendMessage[0] = UniqueCodePC;
            _aryByteStxLenBsdSendMessage[2] = LenCommand;
            _aryByteStxLenBsdSendMessage[3] = Command;

            // The length byte is the title's character count, or 0 when it is null or empty. Only
            // the 20 slots that follow carry text.
            _aryByteStxLenBsdSendMessage[4] = StaticMethod._IsNullOrEmpty(title) ? (byte)0 : (byte)title.Length;
            string[] sTemp = ConvertBytePacket.ScaleStringValue(title, true);
            ConvertBytePacket.ScaleByteValue(sTemp, 5, 20, _aryByteStxLenBsdSendMessage);

            _aryByteStxLenBsdSendMessage[25] = StaticMethod._IsNullOrEmpty(message) ? (byte)0 : (byte)message.Length;
            string[] sTemp2 = ConvertBytePacket.ScaleStringValue(message, true);
            ConvertBytePacket.ScaleByteValue(sTemp2, 26, 140, _aryByteStxLenBsdSendMessage);
            
            // Timeout is capped at 60. Convert.ToByte turns each bool flag into 1 or 0.
            _aryByteStxLenBsdSendMessage[166] = (timeout > 60) ? byte.Parse("60") : timeout;
            _aryByteStxLenBsdSendMessage[167] = Convert.ToByte(beep);
            _aryByteStxLenBsdSendMessage[168] = Convert.ToByte(acceptKey);


            _aryByteStxLenBsdSendMessage[1] = BSD(_aryByteStxLenBsdSendMessage, "- SendMessage -");
            char[] chr_aryByteStxLenBsdSendMessage = Encoding.GetEncoding(1256).GetChars(_aryByteStxLenBsdSendMessage);
          
            blnSetMessage = sendTOcom(LenCommand, chr_aryByteStxLenBsdSendMessage);

            WriteToLogFile("_SendMessage :" + blnSetMessage.ToString(), "");

            blnSetMessage = TeminatingSendCommand(blnSetMessage);

            return blnSetMessage;
        }

        private void _PCCmd_GetLabelFirstMessage_Ack(Byte[] Byte_Ack, int HostScaleId)
        {
            string myMessage = string.Empty;
            string _refName = "_PCCmd_GetLabelFirstMessage_Ack";
            string _commandName = "GetLabelFirstMessage";
            string _commandResult = string.Empty;
            if (GetValidationAnswer(Byte_Ack, HostScaleId, _commandName))
            {
                // The frame is cut from strTemp[HostScaleId] exactly as in the booth handler, but
                // here the whole payload after the four leading chars is used.
                int frameCount = Byte_Ack[2];
                string mystrByte = strTemp[HostScaleId].Substring(0, frameCount);
                Byte[] aryByteStxLenBsderror = Encoding.GetEncoding(1256).GetBytes(mystrByte.Substring(4));


                AnswerValid = true;
                AnswerComment = _refName;

                myMessage = "دستور " + _commandName + " به درستی اجرا شد";

                // Each payload byte becomes a decimal string so that
                // FillConvertCodeDesimalToSrting can rebuild the text into _commandResult.
                string[] ssCode = new string[aryByteStxLenBsderror.Length];
                for (int i = 0; i < aryByteStxLenBsderror.Length; i++)
                    ssCode[i] = aryByteStxLenBsderror[i].ToString();

                FillConvertCodeDesimalToSrting(ssCode, ref _commandResult);

                Answer.Clear();
                SAnswered = true;
                Answer.Add(_commandResult);
                Answer.Add(AnswerValid);
                SetErrComment(myMessage, 17);
                strTemp[HostScaleId] = strTemp[HostScaleId].Substring(frameCount);
                WriteToLogFile("BP : SAnswered=true , " + _refName + " , " + myMessage, "");
            }

            AnswerSerialNumber = AnswerSerialNumber + 1;
        }

        private void _PCCmd_SetLabelFirstMessage_Ack(byte[] Byte_Ack, int HostScaleId)
        {
            // Expected reply for SetLabelFirstMessage; index 3 repeats the command code 0x27.
            byte[] ackSuccessfully = new byte[] { 88, 0x7e, 5, 0x27, 170 };//126 ,39, 170
            SetValidationAnswer(Byte_Ack, ackSuccessfully, HostScaleId, "_PCCmd_SetLabelFirstMessage_Ack", "SetLabelFirstMessage");
        }
        /// <summary>
        /// Mirrors the first-message handler: it rebuilds the whole payload as text for the last
        /// label message and always advances AnswerSerialNumber.
        /// </summary>
        private void _PCCmd_GetLabelLastMessage_Ack(Byte[] Byte_Ack, int HostScaleId)
        {
            string myMessage = string.Empty;
            string _refName = "_PCCmd_GetLabelLastMessage_Ack";
            string _commandName = "GetLabelLastMessage";
            string _commandResult = string.Empty;

            if (GetValidationAnswer(Byte_Ack, HostScaleId, _commandName))
            {
                int frameCount = Byte_Ack[2];
                string mystrByte = strTemp[HostScaleId].Substring(0, frameCount);
                Byte[] aryByteStxLenBsderror = Encoding.GetEncoding(1256).GetBytes(mystrByte.Substring(4));


                AnswerValid = true;
                AnswerComment = _refName;

                myMessage = "دستور " + _commandName + " به درستی اجرا شد";


                string[] ssCode = new string[aryByteStxLenBsderror.Length];
                for (int i = 0; i < aryByteStxLenBsderror.Length; i++)
                    ssCode[i] = aryByteStxLenBsderror[i].ToString();

                FillConvertCodeDesimalToSrting(ssCode, ref _commandResult);

                Answer.Clear();
                SAnswered = true;
                Answer.Add(_commandResult);
                Answer.Add(AnswerValid);
                SetErrComment(myMessage, 17);
                strTemp[HostScaleId] = strTemp[HostScaleId].Substring(frameCount);
                WriteToLogFile("BP : SAnswered=true , " + _refName + " , " + myMessage, "");
            }

            AnswerSerialNumber = AnswerSerialNumber + 1;
        }

        private void _PCCmd_SetLabelLastMessage_Ack(byte[] Byte_Ack, int HostScaleId)
        {
            // Expected reply for SetLabelLastMessage; index 3 repeats the command code 0x29.
            byte[] ackSuccessfully = new byte[] { 88, 0x7f, 5, 0x29, 170 };//127 ,41, 170
            SetValidationAnswer(Byte_Ack, ackSuccessfully, HostScaleId, "_PCCmd_SetLabelLastMessage_Ack", "SetLabelLastMessage");
        }
        public bool _SetHeaderFactor(string HeaderTitle1, string HeaderTitle2, string HeaderShopName, string HeaderFactorFirstMessage)
        {
            bool blnSetHeaderFactor = false;

            if (!isReadyForSendCommand()) return blnSetHeaderFactor;

            if (IsQualariaChangeActive)
            {
                bool retVal=_SetHeaderFactorValidator( HeaderTitle1,  HeaderTitle2,  HeaderShopName,  HeaderFactorFirstMessage);
                if(!retVal)
                {
                    SetValidationComment(ErrComment);
                    return false;
                }
            }
            else
            {
                bool retVal2 = Validator._SetHeaderFactor(HeaderTitle1, HeaderTitle2, HeaderShopName, HeaderFactorFirstMessage);
                if (!retVal2)
                {
                    SetErrorCommentNew(Validator.ErrComment);
                    return false;
                }
            }

            // 200-byte frame holding four text fields. Each field is one length byte followed by
            // 48 text bytes, at 4/5–52, 53/54–101, 102/103–150 and 151/152–199.
            byte Command = 0xAE;
            byte LenCommand = 200;
            _InitializForSendCommand(Command);
            byte[] _aryByteStxLenBsdHeaderFactor = new byte[LenCommand];
            _aryByteStxLenBsdHeaderFactor[0] = UniqueCodePC;
            _aryByteStxLenBsdHeaderFactor[2] = LenCommand;
            _aryByteStxLenBsdHeaderFactor[3] = Command;

            // Each length byte holds the field's character count, or 0 for null or empty.
            // ScaleByteValue then fills the 48 slots after it.
            _aryByteStxLenBsdHeaderFactor[4] = StaticMethod._IsNullOrEmpty(HeaderTitle1) ? (byte)0 : (byte)HeaderTitle1.Length;
            string[] sTemp = ConvertBytePacket.ScaleStringValue(HeaderTitle1, true);
            ConvertBytePacket.ScaleByteValue(sTemp, 5, 48, _aryByteStxLenBsdHeaderFactor);

            _aryByteStxLenBsdHeaderFactor[53] = StaticMethod._IsNullOrEmpty(HeaderTitle2) ? (byte)0 : (byte)HeaderTitle2.Length;
            string[] sTemp2 = ConvertBytePacket.ScaleStringValue(HeaderTitle2, true);
            ConvertBytePacket.ScaleByteValue(sTemp2, 54, 48, _aryByteStxLenBsdHeaderFactor);

            _aryByteStxLenBsdHeaderFactor[102] = StaticMethod._IsNullOrEmpty(HeaderShopName) ? (byte)0 : (byte)HeaderShopName.Length;
            string[] sTemp3 = ConvertBytePacket.ScaleStringValue(HeaderShopName, true);
            ConvertBytePacket.ScaleByteValue(sTemp3, 103, 48, _aryByteStxLenBsdHeaderFactor);

            _aryByteStxLenBsdHeaderFactor[151] = StaticMethod._IsNullOrEmpty(HeaderFactorFirstMessage) ? (byte)0 : (byte)HeaderFactorFirstMessage.Length;
            string[] sTemp4 = ConvertBytePacket.ScaleStringValue(HeaderFactorFirstMessage, true);
            ConvertBytePacket.ScaleByteValue(sTemp4, 152, 48, _aryByteStxLenBsdHeaderFactor);


            _aryByteStxLenBsdHeaderFactor[1] = BSD(_aryByteStxLenBsdHeaderFactor, "- SetHeaderFactor -");
            char[] _aryByteStxLenBsdHeaderFactor2 = Encoding.GetEncoding(1256).GetChars(_aryByteStxLenBsdHeaderFactor);
            blnSetHeaderFactor = sendTOcom(LenCommand, _aryByteStxLenBsdHeaderFactor2);

            WriteToLogFile("_SendMessage :" + blnSetHeaderFactor.ToString(), "");

            blnSetHeaderFactor = TeminatingSendCommand(blnSetHeaderFactor);

            return blnSetHeaderFactor;
        }

        private void _PCCmd_SetShopName_Ack(byte[] Byte_Ack, int HostScaleId)
        {
            // Expected reply for SetShopName; index 3 repeats the command code 0x12 that
            // _SetShopName sends.
            byte[] ackSuccessfully = new byte[] { 88, 0xf4, 5, 0x12, 170 };//244 ,18, 170
            SetValidationAnswer(Byte_Ack, ackSuccessfully, HostScaleId, "_PCCmd_SetShopName_Ack", "SetShopName");
        }

        public bool _SetFooterFactor(string FooterTitle1, string FooterTitle2, string FooterFactorEndMessage)
        {
            bool blnSetFooterFactor = false;

            if (!isReadyForSendCommand()) return blnSetFooterFactor;

            if (IsQualariaChangeActive)
            {
                bool retVal=_SetFooterFactorValidator( FooterTitle1,  FooterTitle2,  FooterFactorEndMessage);
                if(!retVal)
                {
                    SetValidationComment(ErrComment);
                    return false;
                }
            }
            else
            {
                bool retVal2 = Validator._SetFooterFactor(FooterTitle1, FooterTitle2, FooterFactorEndMessage);
                if (!retVal2)
                {
                    SetErrorCommentNew(Validator.ErrComment);
                    return false;
                }
            }

            // 151-byte frame with three fields in the header layout: a length byte plus 48 text
            // bytes each, at 4/5–52, 53/54–101 and 102/103–150.
            byte Command = 0xAF;
            byte LenCommand = 151;
            _InitializForSendCommand(Command);
            byte[] _aryByteStxLenBsdHeaderFactor = new byte[LenCommand];
            _aryByteStxLenBsdHeaderFactor[0] = UniqueCodePC;
            _aryByteStxLenBsdHeaderFactor[2] = LenCommand;
            _aryByteStxLenBsdHeaderFactor[3] = Command;

            _aryByteStxLenBsdHeaderFactor[4] = StaticMethod._IsNullOrEmpty(FooterTitle1) ? (byte)0 : (byte)FooterTitle1.Length;
            string[] sTemp = ConvertBytePacket.ScaleStringValue(FooterTitle1, true);
            ConvertBytePacket.ScaleByteValue(sTemp, 5, 48, _aryByteStxLenBsdHeaderFactor);

            _aryByteStxLenBsdHeaderFactor[53] = StaticMethod._IsNullOrEmpty(FooterTitle2) ? (byte)0 : (byte)FooterTitle2.Length;
            string[] sTemp2 = ConvertBytePacket.ScaleStringValue(FooterTitle2, true);
            ConvertBytePacket.ScaleByteValue(sTemp2, 54, 48, _aryByteStxLenBsdHeaderFactor);

            _aryByteStxLenBsdHeaderFactor[102] = StaticMethod._IsNullOrEmpty(FooterFactorEndMessage) ? (byte)0 : (byte)FooterFactorEndMessage.Length;
            string[] sTemp3 = ConvertBytePacket.ScaleStringValue(FooterFactorEndMessage, true);
            ConvertBytePacket.ScaleByteValue(sTemp3, 103, 48, _aryByteStxLenBsdHeaderFactor);

            _aryByteStxLenBsdHeaderFactor[1] = BSD(_aryByteStxLenBsdHeaderFactor, "- SetFooterFactor -");
            char[] _aryByteStxLenBsdHeaderFactor2 = Encoding.GetEncoding(1256).GetChars(_aryByteStxLenBsdHeaderFactor);
            blnSetFooterFactor = sendTOcom(LenCommand, _aryByteStxLenBsdHeaderFactor2);

            WriteToLogFile("_SendMessage :" + blnSetFooterFactor.ToString(), "");

            blnSetFooterFactor = TeminatingSendCommand(blnSetFooterFactor);

            return blnSetFooterFactor;
        }

        public bool _SetSettingsPassword(string Password)
        {
            bool blnSetSettingsPassword = false;

            if (!isReadyForSendCommand()) return blnSetSettingsPassword;

            // Runs _SetSettingsPasswordValidator on both the Qualaria and the old path. Failure
            // reports ErrComment and returns before the frame is started.
            bool retVal = _SetSettingsPasswordValidator(Password);
            if(!retVal)
            {
                SetValidationComment(ErrComment);
                return false;
            }

            byte Command = 0xAC;
            byte LenCommand = 10;
            _InitializForSendCommand(Command);
            byte[] _aryByteStxLenBsdPasswoed = new byte[LenCommand];
            _aryByteStxLenBsdPasswoed[0] = UniqueCodePC;
            _aryByteStxLenBsdPasswoed[2] = LenCommand;
            _aryByteStxLenBsdPasswoed[3] = Command;

            string st2 = "";
            // The password becomes comma-separated decimal codes, and exactly six of them fill
            // bytes 4–9.
            FillConvertStringToCodeDesimal(Password, ref st2);

            string[] codes = st2.Split(',');

            // If there are fewer than six entries, codes[j] throws IndexOutOfRangeException.
            // Convert.ToByte throws on an entry that is not a number from 0 to 255.
            for (byte j = 0; j < 6; j++)
            {
                _aryByteStxLenBsdPasswoed[j + 4] = Convert.ToByte(codes[j]);
            }

            _aryByteStxLenBsdPasswoed[1] = BSD(_aryByteStxLenBsdPasswoed, "- _SetSettingsPassword -");
            char[] _aryByteStxLenBsdPasswoed2 = Encoding.GetEncoding(1256).GetChars(_aryByteStxLenBsdPasswoed);
            blnSetSettingsPassword = sendTOcom(LenCommand, _aryByteStxLenBsdPasswoed2);

            WriteToLogFile("_SetSettingsPassword :" + blnSetSettingsPassword.ToString(), "");

            blnSetSettingsPassword = TeminatingSendCommand(blnSetSettingsPassword);

            return blnSetSettingsPassword;
        }
        public bool _SetSettingsPasswordClear()
        {
            bool blnSetSettingsPasswordClear = false;

            if (!isReadyForSendCommand()) return blnSetSettingsPasswordClear;

            // Uses the same command 0xAC as _SetSettingsPassword but runs no validation. All six
            // password bytes are 0xFF, which is what sets this frame apart from a set request.
            byte Command = 0xAC;
            byte LenCommand = 10;
            _InitializForSendCommand(Command);
            byte[] _aryByteStxLenBsdPasswoed = new byte[LenCommand];
            _aryByteStxLenBsdPasswoed[0] = UniqueCodePC;
            _aryByteStxLenBsdPasswoed[2] = LenCommand;
            _aryByteStxLenBsdPasswoed[3] = Command;

            for (byte j = 0; j < 6; j++)
            {
                _aryByteStxLenBsdPasswoed[j + 4] = Convert.ToByte(0xff);
            }

            _aryByteStxLenBsdPasswoed[1] = BSD(_aryByteStxLenBsdPasswoed, "- _SetSettingsPasswordClear -");
            char[] _aryByteStxLenBsdPasswoed2 = Encoding.GetEncoding(1256).GetChars(_aryByteStxLenBsdPasswoed);
            blnSetSettingsPasswordClear = sendTOcom(LenCommand, _aryByteStxLenBsdPasswoed2);

            WriteToLogFile("_SetSettingsPasswordClear :" + blnSetSettingsPasswordClear.ToString(), "");

            blnSetSettingsPasswordClear = TeminatingSendCommand(blnSetSettingsPasswordClear);

            return blnSetSettingsPasswordClear;
        }

        public bool _SetManagerLockSettingsPassword(string Password)
        {
            bool blnSetSettingsPassword = false;

            if (!isReadyForSendCommand()) return blnSetSettingsPassword;

            // The manager-lock password is checked by the same validator as the settings password;
            // only the command code differs.
            bool retVal = _SetSettingsPasswordValidator(Password);
            if(!retVal)
            {
                SetValidationComment(ErrComment);
                return false;
            }


            // Command 0xAD uses the same 10-byte layout, with six password codes at 4–9 subject to
            // the same count and range rules.
            byte Command = 0xAD;
            byte LenCommand = 10;
            _InitializForSendCommand(Command);
            byte[] _aryByteStxLenBsdPasswoed = new byte[LenCommand];
            _aryByteStxLenBsdPasswoed[0] = UniqueCodePC;
            _aryByteStxLenBsdPasswoed[2] = LenCommand;
            _aryByteStxLenBsdPasswoed[3] = Command;

            string st2 = "";
            FillConvertStringToCodeDesimal(Password, ref st2);

            string[] codes = st2.Split(',');

            for (byte j = 0; j < 6; j++)
            {
                _aryByteStxLenBsdPasswoed[j + 4] = Convert.ToByte(codes[j]);
            }

            _aryByteStxLenBsdPasswoed[1] = BSD(_aryByteStxLenBsdPasswoed, "- _SetSettingsPassword -");
            char[] _aryByteStxLenBsdPasswoed2 = Encoding.GetEncoding(1256).GetChars(_aryByteStxLenBsdPasswoed);
            blnSetSettingsPassword = sendTOcom(LenCommand, _aryByteStxLenBsdPasswoed2);

            WriteToLogFile("_SetSettingsPassword :" + blnSetSettingsPassword.ToString(), "");

            blnSetSettingsPassword = TeminatingSendCommand(blnSetSettingsPassword);

            return blnSetSettingsPassword;
        }
        public bool _SetManagerLockSettingsPasswordClear()
        {
            bool blnSetSettingsPasswordClear = false;

            if (!isReadyForSendCommand()) return blnSetSettingsPasswordClear;

            // Clears the manager-lock password the same way: command 0xAD, no validation, and six
            // 0xFF bytes at 4–9.
            byte Command = 0xAD;
            byte LenCommand = 10;
            _InitializForSendCommand(Command);
            byte[] _aryByteStxLenBsdPasswoed = new byte[LenCommand];
            _aryByteStxLenBsdPasswoed[0] = UniqueCodePC;
            _aryByteStxLenBsdPasswoed[2] = LenCommand;
            _aryByteStxLenBsdPasswoed[3] = Command;

            for (byte j = 0; j < 6; j++)
            {
                _aryByteStxLenBsdPasswoed[j + 4] = Convert.ToByte(0xff);
            }

            _aryByteStxLenBsdPasswoed[1] = BSD(_aryByteStxLenBsdPasswoed, "- _SetSettingsPasswordClear -");
            char[] _aryByteStxLenBsdPasswoed2 = Encoding.GetEncoding(1256).GetChars(_aryByteStxLenBsdPasswoed);
            blnSetSettingsPasswordClear = sendTOcom(LenCommand, _aryByteStxLenBsdPasswoed2);

            WriteToLogFile("_SetSettingsPasswordClear :" + blnSetSettingsPasswordClear.ToString(), "");

            blnSetSettingsPasswordClear = TeminatingSendCommand(blnSetSettingsPasswordClear);

            return blnSetSettingsPasswordClear;
        }
    }
}
