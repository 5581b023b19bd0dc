/*
 * Builds fixed-layout command frames for a connected device and sends them. It also provides
 * string helpers that reverse runs of Latin letters and of digits and that map Persian digits to
 * ASCII. Every command method runs the same sequence. A readiness check gates it, then
 * _InitializForSendCommand gets the command byte. The frame is filled with UniqueCodePC, a zeroed
 * slot 1, the total length and the command byte, and BSD then fills slot 1 from the finished
 * array. The bytes become code page 1256 chars, sendTOcom sends them, the outcome is logged, and a
 * terminating call gives the returned flag.
 */
using System;
using System.Linq;
using System.Text;
using System.Management;
using System.Threading;

using System.Data.SqlClient;

namespace SolriVel
{
    public partial class SolriVel
    {
        /// <summary>
        /// Command 0x45 query for one item code in a six-byte frame. When isReadyForSendCommand is
        /// false, nothing is sent and false is returned. The method returns only the acceptance
        /// flag, not any data.
        /// </summary>
        public bool _GetKalaSharh(short Code)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {

                // Receives the same command byte that goes into slot 3, and is called before any
                // frame byte is written or sent.
                _InitializForSendCommand(0x45);
                byte len = 0x06;
                Byte[] sendArr = new Byte[6];
                // Splits the code into two bytes. For Code 300, b1 = 1 and b0 = 44, since 1·256 +
                // 44 = 300. Slot 4 gets the low byte and slot 5 the high one.
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                // Slot 1 stays zero until BSD runs. BSD reads the whole array, so it has to run
                // after every other slot is written, or later writes would not be covered by the
                // value it stores here.
                sendArr[1] = 0;
                // Slot 2 carries the total frame length, header included, and sendTOcom receives
                // the same len.
                sendArr[2] = len;
                sendArr[3] = 0x45;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[1] = BSD(sendArr, "");
                // Code page 1256 is a single-byte encoding, so each frame byte becomes one char
                // and the char array keeps the frame length.
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_GetKalaSharh :" + isOperationAccepted, "");
                // The returned flag is what TeminatingSendCommand gives for the send outcome, not
                // the raw sendTOcom result.
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;
        }
        /// <summary>
        /// Maps the ten Extended Arabic-Indic (Persian) digits U+06F0–U+06F9 to ASCII 0–9, so "۱۲۳"
        /// becomes "123". Other characters pass through unchanged, including the Arabic-Indic
        /// digits U+0660–U+0669.
        /// </summary>
        private string ReplaceEnglishNumberInsteadOfPersion(string StrInput)
        {
            // Each replacement touches a different character, so their order does not affect the
            // result.
            string StrOutput = StrInput;
            StrOutput = StrOutput.Replace("۰", "0");
            StrOutput = StrOutput.Replace("۱", "1");
            StrOutput = StrOutput.Replace("۲", "2");
            StrOutput = StrOutput.Replace("۳", "3");
            StrOutput = StrOutput.Replace("۴", "4");
            StrOutput = StrOutput.Replace("۵", "5");
            StrOutput = StrOutput.Replace("۶", "6");
            StrOutput = StrOutput.Replace("۷", "7");
            StrOutput = StrOutput.Replace("۸", "8");
            StrOutput = StrOutput.Replace("۹", "9");
            return StrOutput;
        }
        /// <summary>
        /// Reverses UTF-16 code units, so "abc" becomes "cba". A surrogate pair would come out with
        /// its two halves swapped.
        /// </summary>
        private string ReverseString(string s)
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }
        /// <summary>
        /// True when ch occurs, by ordinal comparison, in the set of ASCII letters plus '-' and
        /// '_'. Callers pass one-character strings. A null argument makes IndexOf throw, and the
        /// catch leaves the result false.
        /// </summary>
        private bool IsLetter(string ch)
        {
            bool b = false;
            try
            {
                string val = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ-_";
                int index = val.IndexOf(ch, StringComparison.Ordinal);
                if (index >= 0) b = true;
            }
            catch
            {
            }
            return b;
        }
        /// <summary>
        /// Reverses in place each maximal run of characters that IsLetter accepts and leaves every
        /// other character where it was. For "12 ab_c x", the run "ab_c" becomes "c_ba", giving "12
        /// c_ba x", and the lone "x" stays as is. If anything throws, the input comes back
        /// unchanged, because StrTemp is replaced only after the loop finishes.
        /// </summary>
        private string ReverseEnglishCharInString(string StrInput)
        {
            string StrTemp = StrInput;
            try
            {
                char[] charInput = StrInput.ToCharArray();
                // indexStart and indexEnd mark the open run, and -1 in both means no run is open.
                int indexStart = -1;
                int indexEnd = -1;
                bool isProccess = false;
                for (int i = 0; i < StrInput.Length; i++)
                {
                    try
                    {
                        string ch = StrInput.Substring(i, 1);
                        if (IsLetter(ch) == true)
                        {
                            // The first accepted character opens a run; later accepted characters
                            // only move its end.
                            if (indexStart == -1)
                            {
                                indexStart = i;
                                indexEnd = i;
                            }
                            else indexEnd = i;
                        }
                        else
                        {
                            // A rejected character after an open run closes that run. indexEnd
                            // still points at the last letter, not at this character.
                            if (indexEnd >= 0) isProccess = true;
                        }
                    }
                    catch
                    {
                        if (indexEnd >= 0) isProccess = true;
                    }
                    // A run that reaches the last character has no following non-letter to close
                    // it, so it is closed here.
                    if (indexStart >= 0 && indexEnd >= 0 && (StrInput.Length - 1) == i) isProccess = true;

                    if (isProccess)
                    {
                        // Writes the reversed run back into the same span; j walks the reversed
                        // copy while k walks the original positions.
                        string temp = StrInput.Substring(indexStart, indexEnd - indexStart + 1);
                        string temp2 = ReverseString(temp);
                        int j = 0;
                        for (int k = indexStart; k <= indexEnd; k++)
                        {
                            charInput[k] = char.Parse(temp2.Substring(j, 1));
                            j++;
                        }
                        // Cleared so the next accepted character starts a fresh run.
                        indexStart = -1;
                        indexEnd = -1;
                        isProccess = false;
                    }
                    else
                    {
                    }
                }
                StrTemp = new string(charInput);


            }
            catch (Exception ex)
            {

            }
            return StrTemp;
        }
        /// <summary>
        /// First reverses letter runs through ReverseEnglishCharInString, then reverses each run of
        /// ASCII digits in that result the same way. "ab 123" becomes "ba 123" and then "ba 321",
        /// and "12.5" becomes "21.5", since "12" and "5" are separate runs. If the digit pass
        /// throws, the letter-reversed string is returned.
        /// </summary>
        private string ReverseNumbersInString(string StrInputTemp)
        {
            string StrTemp = StrInputTemp;

            try
            {
                string StrInput = ReverseEnglishCharInString(StrInputTemp);
                StrTemp = StrInput;

                char[] charInput = StrInput.ToCharArray();
                int indexStart = -1;
                int indexEnd = -1;
                bool isProccess = false;
                for (int i = 0; i < StrInput.Length; i++)
                {
                    int number = -1;
                    // Every non-digit character fails the parse and lands in the catch, which
                    // writes a log entry and closes any open digit run. A text with many letters
                    // therefore produces one log line per non-digit character.
                    try
                    {
                        // int.Parse of a single character succeeds only for ASCII '0' to '9', so
                        // Persian digits, signs and spaces all count as non-digits here.
                        number = int.Parse(StrInput.Substring(i, 1));
                        if (indexStart == -1)
                        {
                            indexStart = i;
                            indexEnd = i;
                        }
                        else indexEnd = i;
                    }
                    catch (Exception ex) { WriteToLogFile("ReverseNumbersInString : Exception :" + ex.Message, "4277"); if (indexEnd >= 0) isProccess = true; }
                    // As with letters, a digit run that ends the string is closed here, because no
                    // later character would trigger it.
                    if (indexStart >= 0 && indexEnd >= 0 && (StrInput.Length - 1) == i) isProccess = true;

                    if (isProccess)
                    {
                        string temp = StrInput.Substring(indexStart, indexEnd - indexStart + 1);
                        string temp2 = ReverseString(temp);
                        int j = 0;
                        for (int k = indexStart; k <= indexEnd; k++)
                        {
                            charInput[k] = char.Parse(temp2.Substring(j, 1));
                            j++;
                        }
                        indexStart = -1;
                        indexEnd = -1;
                        isProccess = false;
                    }
                    else
                    {
                    }
                }
                // Built only after the whole scan, so a throw inside the loop leaves StrTemp
                // holding the letter-reversed string from the first pass.
                StrTemp = new string(charInput);


            }
            catch (Exception ex)
            {
                WriteToLogFile("ReverseNumbersInString : Exception :" + ex.Message, "4305");
            }
            return StrTemp;
        }
        /// <summary>
        /// Command 0x47 in a seven-byte frame, with the code in slots 4–5 and the flag in slot 6.
        /// </summary>
        public bool _SetKalaActive(short Code, bool Active)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x47);
                byte len = 0x07;
                Byte[] sendArr = new Byte[7];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x47;
                sendArr[4] = b0;
                sendArr[5] = b1;
                // Active is sent as 0xAA and inactive as 0xFF, not as 1 and 0.
                sendArr[6] = (Byte)((Active) ? 0xaa : 0xff);
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_SetKalaActive :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x48 in a 36-byte frame. The trimmed name goes through
        /// FillConvertStringToCodeDesimal, and its comma-separated result is split into codes that
        /// fill the frame from slot 6. Slots not reached stay zero.
        /// </summary>
        public bool _SetKalaName(short Code, string Name)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(0x48);
                byte len = 36;
                Byte[] sendArr = new Byte[36];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);
                Byte[] data = System.Text.Encoding.GetEncoding(1256).GetBytes(Name);
                string StrInput = Name.Trim();

                // str2 is filled by reference. An empty result still splits into one empty
                // element, which TryParse rejects, leaving slot 6 at zero.
                string str2 = ""; FillConvertStringToCodeDesimal(StrInput, ref str2);
                string[] codes = str2.Split(',');
                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x48;
                sendArr[4] = b0;
                sendArr[5] = b1;
                try
                {
                    // Each code is parsed as a byte straight into its frame slot. Text that is not
                    // a number from 0 to 255 leaves that slot 0, since TryParse writes zero on
                    // failure.
                    for (int i = 0; i < codes.Length; i++)
                        if (i <= 30)
                        {
                            bool ret = Byte.TryParse(codes[i], out sendArr[i + 6]);
                        }
                }
                catch (Exception ex) { }
                // BSD runs only after the name bytes are in place, so slot 1 reflects them.
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_SetKalaName :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }


            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x49 in a 20-byte frame. Slot 6 holds LenBarcode exactly as the caller passes
        /// it, not derived from the barcode. The values from FillConvertBarcodeStringToDigit fill
        /// slots 7 to 19.
        /// </summary>
        public bool _SetKalaBarcode(short Code, string Barcode, byte LenBarcode)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(0x49);
                byte len = 20;
                Byte[] sendArr = new Byte[20];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);
                Byte[] data = FillConvertBarcodeStringToDigit(Barcode);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x49;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[6] = LenBarcode;
                try
                {
                    // At most 13 values are copied, into slots 7 to 19, and any further ones are
                    // dropped. A shorter result leaves the remaining slots zero. Convert.ToByte on
                    // a byte returns it unchanged.
                    for (int i = 0; i < data.Length; i++)
                        if (i < 13) sendArr[i + 7] = Convert.ToByte(data[i]);
                }
                catch (Exception ex) { }
                sendArr[1] = BSD(sendArr, "");

                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_SetKalaBarcode :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }


            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x4A in a seven-byte frame, with Vaziat copied unchanged into slot 6 and no
        /// range check.
        /// </summary>
        public bool _SetKalaVaziat(short Code, byte Vaziat)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x4A);
                byte len = 0x07;
                Byte[] sendArr = new Byte[7];

                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x4A;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[6] = Vaziat;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_SetKalaVaziat :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }


            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x4B in a ten-byte frame that carries the price as four bytes, lowest first, in
        /// slots 6–9.
        /// </summary>
        public bool _SetKalaFiForosh(short Code, long FiForoosh)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(0x4B);
                byte len = 0x0A;
                Byte[] sendArr = new Byte[10];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);
                long remainingPrice = FiForoosh;
                // Peels off base-256 digits from the top. For 1,000,000: i4 = 0, i3 = 15
                // (983,040), i2 = 66 (16,896) and i1 = 64, and 983,040 + 16,896 + 64 = 1,000,000.
                byte i4 = (byte)(remainingPrice / (256 * 256 * 256));
                remainingPrice = remainingPrice % (256 * 256 * 256);
                byte i3 = (byte)(remainingPrice / (256 * 256));
                remainingPrice = remainingPrice % (256 * 256);
                byte i2 = (byte)(remainingPrice / (256));
                remainingPrice = remainingPrice % (256);
                byte i1 = (byte)(remainingPrice);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x4B;
                sendArr[4] = b0;
                sendArr[5] = b1;
                // Written low byte first, the same order the item code uses in slots 4–5.
                sendArr[6] = i1;
                sendArr[7] = i2;
                sendArr[8] = i3;
                sendArr[9] = i4;

                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_SetKalaFiForosh :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x4C in a seven-byte frame, with Gorooh in slot 6.
        /// </summary>
        public bool _SetKalaGorooh(short Code, byte Gorooh)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(0x4C);
                byte len = 0x07;
                Byte[] sendArr = new Byte[7];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x4C;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[6] = Gorooh;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_SetKalaGorooh :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x4D in a ten-byte frame. Day goes in slot 6 and month in slot 7, then the year
        /// as two bytes, low first. None of the three parts is range-checked.
        /// </summary>
        public bool _SetKalaTarikhTolid(short Code, short YearTarikhTolid, byte MonthTarikhTolid, byte DayTarikhTolid)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(0x4D);
                byte len = 0x0A;
                Byte[] sendArr = new Byte[10];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                // Year 2000 splits into b3 = 7 and b2 = 208, since 7·256 + 208 = 2000.
                byte b3 = (byte)(YearTarikhTolid / 256);
                byte b2 = (byte)(YearTarikhTolid % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x4D;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[6] = DayTarikhTolid;
                sendArr[7] = MonthTarikhTolid;
                sendArr[8] = b2;
                sendArr[9] = b3;

                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_SetKalaTarikhTolid :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x4E, laid out exactly like the 0x4D frame: day, month, then year low and high
        /// bytes in slots 6–9.
        /// </summary>
        public bool _SetKalaTarikhEngheza(short Code, short YearTarikhEngheza, byte MonthTarikhEngheza, byte DayTarikhEngheza)
        {
            bool isOperationAccepted = false;

            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x4E);
                byte len = 0x0A;
                Byte[] sendArr = new Byte[10];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                byte b3 = (byte)(YearTarikhEngheza / 256);
                byte b2 = (byte)(YearTarikhEngheza % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x4E;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[6] = DayTarikhEngheza;
                sendArr[7] = MonthTarikhEngheza;
                sendArr[8] = b2;
                sendArr[9] = b3;

                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_SetKalaTarikhEngheza :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x4F in a seven-byte frame, with GoroohTakhfif in slot 6.
        /// </summary>
        public bool _SetKalaGoroohTakhfif(short Code, byte GoroohTakhfif)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(0x4F);
                byte len = 0x07;
                Byte[] sendArr = new Byte[7];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x4F;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[6] = GoroohTakhfif;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_SetKalaGoroohTakhfif :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x50, with the same 36-byte layout and text conversion as the 0x48 name frame
        /// but filled from Sharh. A null Sharh throws at Trim after _InitializForSendCommand has
        /// run but before anything is sent.
        /// </summary>
        public bool _SetKalaSharh(short Code, string Sharh)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(0x50);
                byte len = 36;
                Byte[] sendArr = new Byte[36];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);
                string StrInput = Sharh.Trim();

                string str2 = ""; FillConvertStringToCodeDesimal(StrInput, ref str2);
                string[] codes = str2.Split(',');

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x50;
                sendArr[4] = b0;
                sendArr[5] = b1;
                try
                {
                    for (int i = 0; i < codes.Length; i++)
                        if (i <= 30)
                        {
                            bool ret = Byte.TryParse(codes[i], out sendArr[i + 6]);
                        }
                }
                catch (Exception ex) { }

                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_SetKalaSharh :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;

        }
        /// <summary>
        /// Command 0x51 in a 192-byte frame. KalaIcon is a string of '0' and '1' characters, read
        /// eight at a time as base-2 bytes and placed from slot 7.
        /// </summary>
        public bool _SetKalaIcon(short KalaCode, bool Active, string KalaIcon)
        {
            bool isOperationAccepted = false;


            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x51);
                byte len = 192;
                Byte[] sendArr = new Byte[192];

                string _abc = KalaIcon;
                // Only whole groups of eight are used, so a 20-character string gives two bytes
                // and its last four characters are ignored. Any character other than '0' or '1' in
                // a group makes Convert.ToByte throw, and nothing in this method catches it.
                int _lenIcon = _abc.Length / 8;
                byte[] bArr = new Byte[_lenIcon];
                for (int i = 0; i < _lenIcon; i++)
                {
                    // Parses the group as binary, most significant bit first; "10000001" gives
                    // 129.
                    bArr[i] = Convert.ToByte(_abc.Substring(8 * i, 8), 2);
                }
                byte b1 = (byte)(KalaCode / 256);
                byte b0 = (byte)(KalaCode % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x51;
                sendArr[4] = b0;
                sendArr[5] = b1;
                // The flag here is 170 (0xAA) when active and 0 when not, unlike the 0xFF that
                // 0x47 and 0x56 use for off.
                sendArr[6] = (Active == true) ? (byte)170 : (byte)0;
                for (int i = 0; i < _lenIcon; i++)
                    sendArr[i + 7] = bArr[i];

                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_SetKalaIcon :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;

        }
        /// <summary>
        /// Command 0x54 query in six bytes. For Code 5 the frame is UniqueCodePC, the BSD byte, 6,
        /// 0x54, 5, 0.
        /// </summary>
        public bool _GetActiveKaleCodes(short Code)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x54);
                byte len = 0x06;
                Byte[] sendArr = new Byte[6];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x54;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_GetActiveKaleCodes :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }


            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x55 in a five-byte frame with no item code. Slot 4 is 1 when Active and 0
        /// otherwise, unlike the 0xAA flag that other commands use.
        /// </summary>
        public bool _ShowShopLogo(bool Active)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x55);

                byte len = 0x05;
                Byte[] sendArr = new Byte[5];

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x55;
                sendArr[4] = (Byte)((Active) ? 1 : 0);
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_ShowShopLogo :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x56 in a 190-byte frame (len 0xBE). Slot 4 is 170 when Active and 255
        /// otherwise, and the logo bits, parsed eight to a byte like the item icon, fill from slot
        /// 5.
        /// </summary>
        public bool _SetShopLogo(bool Active, string ShopLogo)
        {
            bool isOperationAccepted = false;



            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x56);

                byte len = 0xbe;
                Byte[] sendArr = new Byte[190];

                string _abc = ShopLogo;
                int _lenIcon = _abc.Length / 8;
                byte[] bArr = new Byte[_lenIcon];
                // Only the first 185 groups are converted and copied (i up to 184, slots 5–189),
                // so longer strings are cut to fit the frame and shorter ones leave the remaining
                // slots zero.
                for (int i = 0; i < _lenIcon; i++)
                    if (i <= 184)
                        bArr[i] = Convert.ToByte(_abc.Substring(8 * i, 8), 2);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x56;
                sendArr[4] = (Active == true) ? (byte)170 : (byte)255;
                for (int i = 0; i < _lenIcon; i++)
                    if (i <= 184)
                        sendArr[i + 5] = bArr[i];

                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_SetShopLogo :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);



            }

            return isOperationAccepted;


        }
        /// <summary>
        /// Sets IsHeaderItemSale to true when isNewProtocol is set with Version1 at least 27, or
        /// ModelTemp is 50–59, 80 or 81, or Model is 80–89; otherwise it stays false. For example,
        /// ModelTemp 55 sets it whatever the protocol fields hold.
        /// </summary>
        private void SetHeaderItem(bool IsNewprotocolTemp, int ModelTemp, uint VersionTemp)
        {
            // Cleared first so a result from an earlier call never carries over.
            IsHeaderItemSale = false;
            if ((isNewProtocol == true && Version1 >= 27) || (ModelTemp >= 50 && ModelTemp <= 59)) IsHeaderItemSale = true;
            if (ModelTemp == 80 || ModelTemp == 81) IsHeaderItemSale = true;
            if (Model >= 80 && Model < 90) IsHeaderItemSale = true;
        }
        /// <summary>
        /// Sends the item count on the sale path, using command 0x9C when IsHeaderItemSale is set
        /// and 0x64 otherwise. Nothing is sent unless IsDLLWithSale is true and no append or sale
        /// packet is in progress. Readiness and termination go through isReadyForSendCommand2 and
        /// TeminatingSendCommandSale rather than the plain variants.
        /// </summary>
        public bool _SendFactorItems(byte ItemQty, bool Active)
        {
            // Blocks the calling thread for 50 ms before every attempt, including attempts that
            // end up sending nothing.
            Thread.Sleep(50);
            IsHeaderItemSale = false;
            // The command byte chosen next depends on this call, so it has to come first.
            SetHeaderItem(isNewProtocol, Model, Version1);
            bool isOperationAccepted = false;
            byte cmd = 0;
            if (IsHeaderItemSale) cmd = 0x9C; else cmd = 0x64;
            if (IsDLLWithSale == true)
            {
                // Any one of the three busy flags blocks the send.
                if ((AppendKalaBusy == true || isReceivedSalePacket == true) || isReceivedSalePacket2 == true)
                {
                    if (IsHeaderItemSale) WriteToLogFile("_SendFactorItems2 is not sent because AppendKalaBusy:" + AppendKalaBusy + " and  isReceivedSalePacket:" + isReceivedSalePacket + " and  isReceivedSalePacket2:" + isReceivedSalePacket2, "");
                    else WriteToLogFile("_SendFactorItems is not sent because AppendKalaBusy:" + AppendKalaBusy + " and  isReceivedSalePacket:" + isReceivedSalePacket + " and  isReceivedSalePacket2:" + isReceivedSalePacket2, "");
                    // Returns AppendKalaBusy, so the caller gets true when that flag caused the
                    // block and false when only a sale packet flag was set.
                    isOperationAccepted = AppendKalaBusy;
                }
                else
                {
                    // The sale path uses its own readiness check; if it fails, the method returns
                    // false without logging.
                    if (isReadyForSendCommand2() == true)
                    {

                        _InitializForSendCommand(cmd);

                        byte len = 0x06;
                        Byte[] sendArr = new Byte[6];

                        sendArr[0] = UniqueCodePC;
                        sendArr[1] = 0;
                        sendArr[2] = len;
                        sendArr[3] = cmd;
                        sendArr[4] = ItemQty;
                        // ItemQty goes unchanged into slot 4, and slot 5 is 170 when Active and 0
                        // otherwise.
                        sendArr[5] = (Byte)((Active) ? 170 : 0);
                        sendArr[1] = BSD(sendArr, "");
                        Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                        isOperationAccepted = sendTOcom(len, sendCharArr);
                        if (IsHeaderItemSale) WriteToLogFile("_SendFactorItems2 :" + isOperationAccepted, "");
                        else WriteToLogFile("_SendFactorItems :" + isOperationAccepted, "");
                        // The returned flag comes from the sale-path terminator, not from
                        // TeminatingSendCommand.
                        isOperationAccepted = TeminatingSendCommandSale(isOperationAccepted);

                    }
                }
            }
            else
            {
                if (IsHeaderItemSale) WriteToLogFile("Do not _SendFactorItems2 because IsDLLWithSale=false", "");
                else WriteToLogFile("Do not _SendFactorItems because IsDLLWithSale=false", "");
            }
            // False whenever IsDLLWithSale is off or the sale readiness check fails.
            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x63 in a four-byte frame that is header only, with no payload.
        /// </summary>
        public bool _ResetFactorNumber()
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x63);

                byte len = 0x04;
                Byte[] sendArr = new Byte[4];

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x63;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_ResetFactorNumber :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x66, also a four-byte frame with header only.
        /// </summary>
        public bool _GetKalaMemoryCapacity()
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x66);

                byte len = 0x04;
                Byte[] sendArr = new Byte[4];

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x66;
                sendArr[1] = BSD(sendArr, "");

                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_GetKalaMemoryCapacity :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x67 query for one code in a six-byte frame.
        /// </summary>
        public bool _GetKalaFiTamamShode(short Code)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x67);

                byte len = 0x06;
                Byte[] sendArr = new Byte[6];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x67;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_GetKalaFiTamamShode :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }


            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x68 query. For Code 256 the code bytes go out as 0 then 1.
        /// </summary>
        public bool _GetKalaMinimumStockAmount(short Code)
        {
            bool isOperationAccepted = false;

            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x68);

                byte len = 0x06;
                Byte[] sendArr = new Byte[6];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x68;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_GetKalaMinimumStockAmount :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x69 query for one code, returning only the acceptance flag from
        /// TeminatingSendCommand.
        /// </summary>
        public bool _GetKalaMojoodi(short Code)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x69);

                byte len = 0x06;
                Byte[] sendArr = new Byte[6];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x69;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_GetKalaMojoodi :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }


            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x6A query. Code 1000 is sent as 232 then 3, since 3·256 + 232 = 1000.
        /// </summary>
        public bool _GetKalaForooshKolRiali(short Code)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x6A);

                byte len = 0x06;
                Byte[] sendArr = new Byte[6];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x6A;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_GetKalaForooshKolRiali :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }


            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x6B query with the same six-byte layout as the other per-code queries.
        /// </summary>
        public bool _GetKalaForooshKolVazni(short Code)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(0x6B);

                byte len = 0x06;
                Byte[] sendArr = new Byte[6];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x6B;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_GetKalaForooshKolVazni :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x6C query in six bytes, with the code's low byte in slot 4.
        /// </summary>
        public bool _GetKalaForooshKolRialiLast(short Code)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x6C);

                byte len = 0x06;
                Byte[] sendArr = new Byte[6];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x6C;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_GetKalaForooshKolRialiLast :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }


            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x6D query in six bytes.
        /// </summary>
        public bool _GetKalaForooshKolVazniLast(short Code)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x6D);

                byte len = 0x06;
                Byte[] sendArr = new Byte[6];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x6D;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_GetKalaForooshKolVazniLast :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x6E query. Code 513 goes out as 1 then 2.
        /// </summary>
        public bool _GetKalaMinPurchaseForDiscount(short Code)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(0x6E);

                byte len = 0x06;
                Byte[] sendArr = new Byte[6];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x6E;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_GetKalaMinPurchaseForDiscount :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }


            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x6F query for one code.
        /// </summary>
        public bool _GetKalaGoroohMaliat(short Code)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x6F);

                byte len = 0x06;
                Byte[] sendArr = new Byte[6];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x6F;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_GetKalaGoroohMaliat :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }


            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x70 query for one code.
        /// </summary>
        public bool _GetKalaTakhfifKol(short Code)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {
                _InitializForSendCommand(0x70);

                byte len = 0x06;
                Byte[] sendArr = new Byte[6];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x70;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_GetKalaTakhfifKol :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x71 query for one code.
        /// </summary>
        public bool _GetKalaMaliatKol(short Code)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x71);

                byte len = 0x06;
                Byte[] sendArr = new Byte[6];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x71;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_GetKalaMaliatKol :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }


            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x72 query for one code.
        /// </summary>
        public bool _GetKalaTakhfifKolLast(short Code)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x72);

                byte len = 0x06;
                Byte[] sendArr = new Byte[6];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x72;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_GetKalaTakhfifKolLast :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }

            return isOperationAccepted;
        }
        /// <summary>
        /// Command 0x73 query, the last of the consecutive 0x67–0x73 per-code queries in this
        /// class.
        /// </summary>
        public bool _GetKalaMaliatKolLast(short Code)
        {
            bool isOperationAccepted = false;
            if (isReadyForSendCommand() == true)
            {

                _InitializForSendCommand(0x73);

                byte len = 0x06;
                Byte[] sendArr = new Byte[6];
                byte b1 = (byte)(Code / 256);
                byte b0 = (byte)(Code % 256);

                sendArr[0] = UniqueCodePC;
                sendArr[1] = 0;
                sendArr[2] = len;
                sendArr[3] = 0x73;
                sendArr[4] = b0;
                sendArr[5] = b1;
                sendArr[1] = BSD(sendArr, "");
                Char[] sendCharArr = System.Text.Encoding.GetEncoding(1256).GetChars(sendArr);
                isOperationAccepted = sendTOcom(len, sendCharArr);
                WriteToLogFile("_GetKalaMaliatKolLast :" + isOperationAccepted, "");
                isOperationAccepted = TeminatingSendCommand(isOperationAccepted);

            }



            return isOperationAccepted;
        }
    }
}
