using System;

namespace SolriVel
{
    /// <summary>
    /// Static class so that both public methods are extension methods: ScaleStringValue can be
    /// called on any object and ScaleByteValue on the string array it returns, which lets a caller
    /// chain them as value.ScaleStringValue().ScaleByteValue(start, length, buffer). Every other
    /// member is private and is reached only through ScaleStringValue, directly or through the
    /// reversal helpers.
    /// </summary>
    public static class ConvertBytePacket
    {
        /// <summary>
        /// Produces the code list for one value. With IsReverse left at its default of true, the
        /// text is prepared in two steps before encoding: Persian digits become ASCII, then
        /// Latin-letter runs and digit runs are each reversed in place while every other character
        /// keeps its position. The result holds one decimal string per code, in the order of that
        /// prepared string. Worked example: "ab 12" becomes "ba 21" and then
        /// ["66","65","00","18","17"]. If the text is empty or has no character the switch knows,
        /// the code string stays "" and Split returns a one-element array holding "".
        /// </summary>
        public static string[] ScaleStringValue(this object title, bool IsReverse = true)
        {
            // The text comes only from StaticMethod._FillStringSafe. Every later step calls
            // instance methods of string on it, so the rest of this method relies on that call
            // returning a real string rather than null.
            string StrInput = StaticMethod._FillStringSafe(title);
            // With IsReverse false the text reaches the encoder untouched: no run is reversed, and
            // Persian digits are encoded by their own switch cases. Those cases share codes with
            // the ASCII digits, so "۱" and "1" both give 17 either way.
            if (IsReverse)
            {
                // The digit mapping must run before the reversal, because ReverseNumbersInString
                // finds digits with int.Parse, which accepts only the ASCII digits 0 to 9. In the
                // other order, a run of Persian digits would not be seen as a run and would be
                // left in its original order.
                StrInput = ReplaceEnglishNumberInsteadOfPersion(StrInput);
                StrInput = ReverseNumbersInString(StrInput);
            }
            // Starts empty and is overwritten by FillConvertStringToCodeDesimal after each
            // character it handles. When the prepared string is empty, the loop there never runs,
            // so Code keeps this empty value and the split below yields a single "" entry.
            string Code = "";
            FillConvertStringToCodeDesimal(StrInput, ref Code);
            // Splitting on commas is unambiguous because no code contains a comma; the comma
            // character itself is encoded as "12". Each non-empty element is a decimal string
            // between 0 and 196, so every one fits a byte when ScaleByteValue parses it.
            return Code.Split(',');
        }
        /// <summary>
        /// Writes the parsed codes into OutputByte starting at StartByteIndex, stopping after
        /// ByteLength entries or at the end of titleArray, whichever comes first. Bytes outside
        /// that range are not touched, so the caller owns the buffer and any padding it already
        /// holds. OutputByte needs room for StartByteIndex plus that count; a shorter buffer ends
        /// the call with an IndexOutOfRangeException after the earlier bytes have already been
        /// written. Example: ["129","00","148"] with StartByteIndex 4 and ByteLength 2 sets
        /// OutputByte[4] to 129 and OutputByte[5] to 0, and drops "148".
        /// </summary>
        public static void ScaleByteValue(this string[] titleArray, int StartByteIndex, int ByteLength, byte[] OutputByte)
        {
            // The count is the smaller of the array length and ByteLength, held in a byte, so both
            // need to stay within 0 to 255 for the loop to cover what was asked. For 3 entries and
            // ByteLength 10 the count is 3; for 12 entries and ByteLength 8 it is 8.
            byte ArrayLength = (byte)(titleArray.Length > ByteLength ? ByteLength : titleArray.Length);
            // The loop index is a byte as well, matching the byte-sized count. It starts at 0 for
            // the first array entry, while the output position is shifted by StartByteIndex.
            for (byte i = 0; i < ArrayLength; i++)
            {
                // Entries that StaticMethod._IsNullOrEmpty accepts are stored as 0 without
                // parsing. The space code "00" also parses to 0, so a space and an empty entry
                // look the same in the buffer. Every other entry goes through Convert.ToByte,
                // which parses decimal text and throws FormatException for non-numbers and
                // OverflowException above 255. Non-empty codes produced by ScaleStringValue are
                // decimal numbers from 0 to 196, so they parse without error.
                OutputByte[i + StartByteIndex] = StaticMethod._IsNullOrEmpty(titleArray[i]) ? (byte)0 : Convert.ToByte(titleArray[i]);
            }
        }
        /// <summary>
        /// Maps each of the ten Persian digit characters to the ASCII digit of the same value and
        /// leaves every other character as it is. Each Replace scans the whole string and returns a
        /// new one. The order of the ten calls does not matter, because no replacement produces a
        /// character that another call looks for. Example: "۱۲a" becomes "12a".
        /// </summary>
        private static string ReplaceEnglishNumberInsteadOfPersion(string StrInput)
        {
            string StrReturn = StrInput;

            #region PERSION CHARACTER

            // One call per digit, from 0 through 9. The input must not be null: the first Replace
            // is an instance call and nothing in this method catches an exception from it.
            StrReturn = StrReturn.Replace("۰", "0");
            StrReturn = StrReturn.Replace("۱", "1");
            StrReturn = StrReturn.Replace("۲", "2");
            StrReturn = StrReturn.Replace("۳", "3");
            StrReturn = StrReturn.Replace("۴", "4");
            StrReturn = StrReturn.Replace("۵", "5");
            StrReturn = StrReturn.Replace("۶", "6");
            StrReturn = StrReturn.Replace("۷", "7");
            StrReturn = StrReturn.Replace("۸", "8");
            StrReturn = StrReturn.Replace("۹", "9");

            #endregion

            // Returns the new string; the caller's string is unchanged, since strings are
            // immutable.
            return StrReturn;
        }
        /// <summary>
        /// Reverses, in place, each maximal run of Latin letters and each maximal run of ASCII
        /// digits, keeping every other character where it is. Letters are handled first by
        /// ReverseEnglishCharInString, and its output is then scanned for digit runs with the same
        /// start/last/flag scheme. IsLetter counts '-' and '_' as letters but not digits, so the
        /// two passes never move the same characters. Example: "ab-c 12" becomes "c-ba 12" after
        /// the first pass and "c-ba 21" after the second.
        /// </summary>
        private static string ReverseNumbersInString(string StrInputTemp)
        {
            string StrReturn = StrInputTemp;
            // Any exception from the digit pass is swallowed, and the method returns the last
            // value stored in StrReturn. That is the input itself if the failure came before the
            // letter-pass result was stored, otherwise the letter-reversed string without any
            // digit reversal.
            try
            {

                // Letters go first. This call catches its own exceptions and in that case returns
                // its input unchanged, so the digit pass always receives some string.
                string StrInput = ReverseEnglishCharInString(StrInputTemp);
                // Stored right away so that a failure later in this method still returns the
                // letter-reversed text rather than the raw input.
                StrReturn = StrInput;

                #region -- ReverseNumbersInString --
                // intArray is the copy that receives the reversed runs. Detection keeps reading
                // StrInput, which never changes, so writing one run back cannot affect how later
                // runs are found.
                char[] intArray = StrInput.ToCharArray();

                // -1 in both indexes means no digit run is open. Once a run opens,
                // StartNumberIndex is its first position and LastNumberIndex its latest.
                // IsReverseNumberChar is set when the open run has ended and must be written back
                // in reverse.
                int StartNumberIndex = -1;
                int LastNumberIndex = -1;
                bool IsReverseNumberChar = false;
                for (int i = 0; i < StrInput.Length; i++)
                {

                    int TempNumber = -1;
                    try
                    {
                        // int.Parse on a one-character string succeeds only for the ASCII digits 0
                        // to 9; a lone sign, letter or space has no digits and throws. The
                        // exception path is therefore what marks a character as a non-digit.
                        TempNumber = int.Parse(StrInput.Substring(i, 1));
                        // The first digit of a run records its position as both start and end;
                        // each following digit only moves the end.
                        if (StartNumberIndex == -1)
                        {
                            StartNumberIndex = i;
                            LastNumberIndex = i;
                        }
                        else
                        {
                            LastNumberIndex = i;
                        }
                    }
                    catch
                    {
                        // A non-digit ends the run only if one is open; non-digits met while no
                        // run is open change nothing.
                        if (LastNumberIndex >= 0)
                        {
                            IsReverseNumberChar = true;
                        }
                    }
                    // Reaching the last position also closes an open run, which covers a run that
                    // ends the string, as in "x12". When the last character is a non-digit that
                    // follows a run, the catch above has already set the flag and this line sets
                    // it again, but the run is still reversed only once.
                    if (StartNumberIndex >= 0 && LastNumberIndex >= 0 && (StrInput.Length - 1) == i)
                    {
                        IsReverseNumberChar = true;
                    }
                    if (IsReverseNumberChar)
                    {
                        // The run covers LastNumberIndex minus StartNumberIndex plus one
                        // characters. For "a123b" the run is positions 1 to 3, SubNumber is "123",
                        // and ReversedValue is "321".
                        string SubNumber = StrInput.Substring(StartNumberIndex, (LastNumberIndex - StartNumberIndex) + 1);
                        string ReversedValue = ReverseString(SubNumber);
                        int j = 0;
                        // Copies the reversed run back over the same positions, so the string's
                        // length and every character outside the run stay the same; "a123b"
                        // becomes "a321b".
                        for (int k = StartNumberIndex; k <= LastNumberIndex; k++)
                        {
                            intArray[k] = char.Parse(ReversedValue.Substring(j, 1));
                            j++;
                        }
                        // Reset so the next digit opens a new run instead of extending this one.
                        StartNumberIndex = -1;
                        LastNumberIndex = -1;
                        IsReverseNumberChar = false;
                    }
                }
                // Built once after the scan, from the copy that now holds every reversed run.
                StrReturn = new string(intArray);
                #endregion
            }
            catch
            {
            }
            // Either the fully processed text or, after an exception, the last value saved above.
            return StrReturn;
        }
        /// <summary>
        /// Uses the same scan as the digit pass, but a character belongs to a run when IsLetter
        /// accepts it: ASCII letters A to Z and a to z, plus '-' and '_'. Each maximal run is
        /// reversed in place, and every other character keeps its position, including Persian
        /// letters, digits and spaces. Example: "AB cd-e" becomes "BA e-dc". On any exception the
        /// input is returned unchanged.
        /// </summary>
        private static string ReverseEnglishCharInString(string StrInput)
        {
            string StrReturn = StrInput;
            try
            {
                #region REVERSE_CHAR
                // Reads stay on StrInput while reversed runs are written into this copy, so
                // writing back cannot change what later iterations see.
                char[] intArray = StrInput.ToCharArray();

                // These names are shared with the digit pass; here they track a run of letters,
                // with -1 meaning no run is open.
                int StartNumberIndex = -1;
                int LastNumberIndex = -1;
                bool IsReverseNumberChar = false;
                for (int i = 0; i < StrInput.Length; i++)
                {
                    try
                    {
                        // Each character is tested as a one-character string because IsLetter
                        // searches its caption with a string IndexOf.
                        string Value = StrInput.Substring(i, 1);
                        if (IsLetter(Value))
                        {
                            // The first letter of a run records its position as both start and
                            // end; later letters only move the end.
                            if (StartNumberIndex == -1)
                            {
                                StartNumberIndex = i;
                                LastNumberIndex = i;
                            }
                            else
                            {
                                LastNumberIndex = i;
                            }
                        }
                        else
                        {
                            // A non-letter ends an open run; with no run open it is simply left in
                            // place.
                            if (LastNumberIndex >= 0)
                            {
                                IsReverseNumberChar = true;
                            }
                        }
                    }
                    catch
                    {
                        // An exception while reading the character is treated like a non-letter
                        // and closes any open run.
                        if (LastNumberIndex >= 0)
                        {
                            IsReverseNumberChar = true;
                        }

                    }
                    // Reaching the last position closes a run that is still open, so a word at the
                    // end of the string is reversed too; "x ab" gives "x ba".
                    if (StartNumberIndex >= 0 && LastNumberIndex >= 0 && (StrInput.Length - 1) == i)
                    {
                        IsReverseNumberChar = true;
                    }
                    if (IsReverseNumberChar)
                    {
                        // Takes the run from the unchanged input and reverses it; "cd-e" becomes
                        // "e-dc".
                        string SubValue = StrInput.Substring(StartNumberIndex, (LastNumberIndex - StartNumberIndex) + 1);
                        string ReversedValue = ReverseString(SubValue);
                        int j = 0;
                        for (int k = StartNumberIndex; k <= LastNumberIndex; k++)
                        {
                            // Writes the reversed run back over the same positions, so the string
                            // length never changes.
                            intArray[k] = char.Parse(ReversedValue.Substring(j, 1));
                            j++;
                        }
                        // Clears the run so the next letter starts a new one.
                        StartNumberIndex = -1;
                        LastNumberIndex = -1;
                        IsReverseNumberChar = false;
                    }
                }
                // The copy, with all runs reversed, becomes the result only after the whole scan
                // has succeeded.
                StrReturn = new string(intArray);
                #endregion
            }
            catch
            {
            }
            // The processed text, or the untouched input if anything threw.
            return StrReturn;
        }
        /// <summary>
        /// Reverses the whole string by reversing its UTF-16 code units. Every run passed in from
        /// this class contains only ASCII letters, '-', '_' or digits, one code unit each. Example:
        /// "123" gives "321".
        /// </summary>
        private static string ReverseString(string s)
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }
        /// <summary>
        /// True when the one-character string is an ASCII letter, '-' or '_'. Digits, spaces, other
        /// punctuation and every non-ASCII letter give false, which is why Persian text is never
        /// reversed by ReverseEnglishCharInString. The lookup is an ordinal IndexOf in a fixed
        /// caption, so the result does not depend on the current culture.
        /// </summary>
        private static bool IsLetter(string ch)
        {
            bool IsLetter = false;
            try
            {
                string caption = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ-_";
                int index = caption.IndexOf(ch, StringComparison.Ordinal);
                // Any position from 0 upward counts as a match; a character not in the caption
                // gives -1, and the result stays false.
                if (index > -1)
                    IsLetter = true;
            }
            catch
            {
            }
            return IsLetter;
        }
        /// <summary>
        /// Core encoder: walks str once, left to right, adding codes to a comma-separated list that
        /// ends up in Code. ASCII characters and single-form letters get a fixed code. Many Persian
        /// letters get one of two codes depending on whether a space follows or the string ends.
        /// Some choose among up to four by also checking whether the previous character is one of د
        /// ذ ر ز ژ و ا آ or a space. The pairs ل + ا/آ, and ا + ء away from the start, yield one
        /// code for both characters. Characters with no case produce nothing.
        /// </summary>
        private static void FillConvertStringToCodeDesimal(string str, ref string Code)
        {
            // KolCounter and LastIndex drive the sliding window strfind. KolCounter holds the
            // start of the current window and is pre-incremented to give the next one; LastIndex
            // holds the next window's length and is post-decremented. With n characters the
            // windows run from start 1, length n - 1 down to start n - 1, length 1.
            int KolCounter = 0;
            int LastIndex = 0;
            // counter is scratch for the neighbour positions i - 1 and i + 1. spaceindex and
            // charindex hold where the first space and the current character sit in the current
            // window.
            int counter = 0;
            int spaceindex = 0;
            int charindex = 0;
            string strfind = "";
            string Char = "";
            // ConvertCode and TempCode receive every code together. ConvertCode prepends, so it
            // ends in reverse order, while TempCode appends in text order and is the one copied to
            // Code. ConvertCode's emptiness decides whether a comma is needed; since both are
            // empty or non-empty at the same moments, either would give the same answer.
            string ConvertCode = "";
            string TempCode = "";
            int KolCounter1 = -1;
            // BeforeChar and AfterChar hold the characters at i - 1 and i + 1, read from str, for
            // the cases that look at neighbours.
            string BeforeChar = "";
            string AfterChar = "";

            ConvertCode = string.Empty;
            TempCode = string.Empty;
            // The first window is the text as passed in, taken before the character replacement
            // below. Every later window is cut from str after that replacement, so only the first
            // character can reach the switch without it. The switch keeps paired cases for ک and ك
            // and for ی and ي, which send either form to the same codes.
            strfind = str;
            // KolCounter1 is the loop bound, fixed from the length before the loop. The
            // replacement keeps the length, so the bound matches the rebuilt str as well.
            KolCounter1 = str.Length;

            // LastIndex starts at n - 1, the length of the second window. When it reaches 0, the
            // window stops moving and stays on the last character.
            LastIndex = KolCounter1 - 1;
            char[] intArray = str.ToCharArray();

            // Characters with code 1610 become ی and those with code 1603 become ک. str is rebuilt
            // only if at least one was found; the rebuilt str is what the neighbour lookups and
            // all later windows read.
            bool HasChange = false;
            for (int i = 0; i < intArray.Length; i++)
            {
                if (intArray[i] == 1610)
                {
                    intArray[i] = 'ی';
                    HasChange = true;
                }
                if (intArray[i] == 1603)
                {
                    intArray[i] = 'ک';
                    HasChange = true;
                }
            }
            if (HasChange)
            {
                str = new string(intArray);
            }

            // One pass per character position. The ا + ء and ل + ا cases raise i by an extra step
            // themselves, so the loop then runs fewer times than there are characters.
            for (int i = 0; i < KolCounter1; i++)
            {
                // Char is read before the window moves, so it is the character at position i. For
                // "بد" it is "ب" when i is 0 and "د" when i is 1.
                Char = strfind.Substring(0, 1);
                // Both positions refer to the window that starts at i. charindex is where Char is
                // first found in a window that begins with Char, which in ordinary text is 0, so
                // the later test charindex + 1 == spaceindex means the next character is a space.
                spaceindex = strfind.IndexOf(' ');
                charindex = strfind.IndexOf(Char);
                // Moves the window one character right for the next pass. For "بدر" (n = 3) the
                // first pass takes Substring(1, 2) = "در" and the second Substring(2, 1) = "ر";
                // LastIndex is then 0, so the third pass reads "ر" without moving. A one-character
                // string never moves the window.
                if (LastIndex != 0)
                {
                    strfind = str.Substring(KolCounter += 1, LastIndex--);
                }

                // A character that matches no case adds nothing here, and Code is still reassigned
                // after the switch, so the list simply skips it.
                switch (Char.ToString())
                {
                    // آ gets 129 at the start of the text or after one of the letters د ذ ر ز ژ و
                    // ا آ or a space, and 128 after any other character. Examples: "آب" gives 129,
                    // 133 and "بآ" gives 132, 128.
                    case "آ":
                        // str.IndexOf from position i finds the current character itself in
                        // ordinary text, so the result is i. The test "> 0" therefore asks whether
                        // this is not the first character, which also guarantees that i - 1 is a
                        // valid index below.
                        if (str.IndexOf("آ", i) > 0)
                        {
                            counter = i;
                            counter -= 1;
                            BeforeChar = str.Substring(counter, 1);
                            // This list of previous characters recurs in the آ, ا, ع, غ, ه, ی and
                            // ء cases. It picks one code of each pair there, with a space counting
                            // the same as these letters.
                            if (BeforeChar == "د" || BeforeChar == "ذ" || BeforeChar == "ر" || BeforeChar == "ز" || BeforeChar == "ژ" || BeforeChar == "و" || BeforeChar == "ا" || BeforeChar == "آ" || BeforeChar == " ")
                            {
                                // When nothing has been emitted yet, the code is stored on its
                                // own; otherwise it is joined with a comma. The list therefore
                                // never starts with a comma and holds no empty entries. Every case
                                // below repeats this same two-branch pattern.
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "129";
                                    TempCode = "129";
                                }
                                else
                                {
                                    // ConvertCode puts the new code in front and TempCode puts it
                                    // at the end. After "آب", ConvertCode is "133,129" while
                                    // TempCode, the value handed back, is "129,133".
                                    ConvertCode = "129" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "129";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "128";
                                    TempCode = "128";
                                }
                                else
                                {
                                    ConvertCode = "128" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "128";
                                }
                            }
                        }
                        else
                        {
                            // At position 0 there is no previous character, so آ takes the same
                            // code it gets after a space or a listed letter.
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "129";
                                TempCode = "129";
                            }
                            else
                            {
                                ConvertCode = "129" + "," + ConvertCode;
                                TempCode = TempCode + "," + "129";
                            }
                        }
                        break;
                    // Away from the start, ا has three outcomes: 194 for the pair ا ء, consuming
                    // both characters; otherwise 131 after a listed letter or space and 130 after
                    // any other character. At position 0 it always gives 131, even when ء follows.
                    // Examples: "باء" gives 132, 194; "با" gives 132, 130; "دا" gives 148, 131.
                    case "ا":
                        if (str.IndexOf("ا", i) > 0)
                        {
                            counter = i;
                            counter += 1;
                            // A next character exists only when i + 1 is below the length. At the
                            // end the pair test is skipped, and only the previous character
                            // counts.
                            if (counter != str.Length)
                            {
                                AfterChar = str.Substring(counter, 1);
                                // ا directly followed by ء is emitted as the single code 194, and
                                // the ء is then skipped.
                                if (AfterChar == "ء")
                                {
                                    if (ConvertCode == string.Empty)
                                    {
                                        ConvertCode = "194";
                                        TempCode = "194";
                                    }
                                    else
                                    {
                                        ConvertCode = "194" + "," + ConvertCode;
                                        TempCode = TempCode + "," + "194";
                                    }

                                    // Repeats the per-pass step so the window moves past the ء
                                    // together with i. Char and the two indexes are reloaded, the
                                    // window advances if it still can, and i is raised so the
                                    // loop's own increment lands after the ء. Leaving out either
                                    // step would put the window and i out of step, and later cases
                                    // would read the wrong character. For "باء", i goes from 1 to
                                    // 2 here, and the loop's increment makes it 3, ending the
                                    // loop.
                                    Char = strfind.Substring(0, 1);
                                    spaceindex = strfind.IndexOf(' ');
                                    charindex = strfind.IndexOf(Char);
                                    if (LastIndex != 0)
                                    {
                                        strfind = str.Substring(KolCounter += 1, LastIndex--);
                                    }
                                    i = i + 1;
                                    break;
                                }
                                else
                                {
                                    // ا followed by anything other than ء gives 131 if the
                                    // previous character is a listed letter or a space, and 130
                                    // otherwise.
                                    counter = i;
                                    counter -= 1;
                                    BeforeChar = str.Substring(counter, 1);
                                    if (BeforeChar == "د" || BeforeChar == "ذ" || BeforeChar == "ر" || BeforeChar == "ز" || BeforeChar == "ژ" || BeforeChar == "و" || BeforeChar == "ا" || BeforeChar == "آ" || BeforeChar == " ")
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "131";
                                            TempCode = "131";
                                        }
                                        else
                                        {
                                            ConvertCode = "131" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "131";
                                        }
                                    }
                                    else
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "130";
                                            TempCode = "130";
                                        }
                                        else
                                        {
                                            ConvertCode = "130" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "130";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // ا as the last character uses the same previous-character rule,
                                // 131 after a listed letter or space and 130 otherwise, so "با"
                                // ends with 130.
                                counter = i;
                                counter -= 1;
                                BeforeChar = str.Substring(counter, 1);
                                if (BeforeChar == "د" || BeforeChar == "ذ" || BeforeChar == "ر" || BeforeChar == "ز" || BeforeChar == "ژ" || BeforeChar == "و" || BeforeChar == "ا" || BeforeChar == "آ" || BeforeChar == " ")
                                {
                                    if (ConvertCode == string.Empty)
                                    {
                                        ConvertCode = "131";
                                        TempCode = "131";
                                    }
                                    else
                                    {
                                        ConvertCode = "131" + "," + ConvertCode;
                                        TempCode = TempCode + "," + "131";
                                    }
                                }
                                else
                                {
                                    if (ConvertCode == string.Empty)
                                    {
                                        ConvertCode = "130";
                                        TempCode = "130";
                                    }
                                    else
                                    {
                                        ConvertCode = "130" + "," + ConvertCode;
                                        TempCode = TempCode + "," + "130";
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Reached at the first position, where ا always gives 131.
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "131";
                                TempCode = "131";
                            }
                            else
                            {
                                ConvertCode = "131" + "," + ConvertCode;
                                TempCode = TempCode + "," + "131";
                            }
                        }
                        break;
                    // ب and the letters that share its pattern (پ ت ث ج چ ح خ س ش ص ض ف ق ک گ م ن)
                    // have two codes: the higher one when the letter is last or followed by a
                    // space, the lower one otherwise. The previous character is never checked.
                    // Here 133 is the higher code and 132 the lower. "بد" gives 132, 148; "ب د"
                    // gives 133, 00, 148; and a final ب gives 133.
                    case "ب":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            // The next character is a space when the first space in the window
                            // sits right after the current character, as in the window "ب د",
                            // where spaceindex is 1 and charindex is 0.
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "133";
                                    TempCode = "133";
                                }
                                else
                                {
                                    ConvertCode = "133" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "133";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "132";
                                    TempCode = "132";
                                }
                                else
                                {
                                    ConvertCode = "132" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "132";
                                }
                            }
                        }
                        else
                        {
                            // The last character has nothing after it, so it takes the same code
                            // it would get before a space.
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "133";
                                TempCode = "133";
                            }
                            else
                            {
                                ConvertCode = "133" + "," + ConvertCode;
                                TempCode = TempCode + "," + "133";
                            }
                        }
                        break;
                    // پ follows the ب rule with 134 inside a word and 135 before a space or at the
                    // end; "پت" gives 134, 137.
                    case "پ":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "135";
                                    TempCode = "135";
                                }
                                else
                                {
                                    ConvertCode = "135" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "135";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "134";
                                    TempCode = "134";
                                }
                                else
                                {
                                    ConvertCode = "134" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "134";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "135";
                                TempCode = "135";
                            }
                            else
                            {
                                ConvertCode = "135" + "," + ConvertCode;
                                TempCode = TempCode + "," + "135";
                            }
                        }
                        break;
                    // ت gives 136 when another non-space character follows and 137 before a space
                    // or at the end; "ت ب" gives 137, 00, 133.
                    case "ت":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "137";
                                    TempCode = "137";
                                }
                                else
                                {
                                    ConvertCode = "137" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "137";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "136";
                                    TempCode = "136";
                                }
                                else
                                {
                                    ConvertCode = "136" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "136";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "137";
                                TempCode = "137";
                            }
                            else
                            {
                                ConvertCode = "137" + "," + ConvertCode;
                                TempCode = TempCode + "," + "137";
                            }
                        }
                        break;
                    // ث gives 138 when a non-space character follows and 139 before a space or at
                    // the end; "ثد" gives 138, 148.
                    case "ث":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "139";
                                    TempCode = "139";
                                }
                                else
                                {
                                    ConvertCode = "139" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "139";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "138";
                                    TempCode = "138";
                                }
                                else
                                {
                                    ConvertCode = "138" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "138";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "139";
                                TempCode = "139";
                            }
                            else
                            {
                                ConvertCode = "139" + "," + ConvertCode;
                                TempCode = TempCode + "," + "139";
                            }
                        }
                        break;
                    // ج gives 140 inside a word and 141 before a space or at the end; "جد" gives
                    // 140, 148 and a lone ج gives 141.
                    case "ج":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "141";
                                    TempCode = "141";
                                }
                                else
                                {
                                    ConvertCode = "141" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "141";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "140";
                                    TempCode = "140";
                                }
                                else
                                {
                                    ConvertCode = "140" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "140";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "141";
                                TempCode = "141";
                            }
                            else
                            {
                                ConvertCode = "141" + "," + ConvertCode;
                                TempCode = TempCode + "," + "141";
                            }
                        }
                        break;
                    // چ gives 142 when followed by a non-space character and 143 before a space or
                    // at the end.
                    case "چ":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "143";
                                    TempCode = "143";
                                }
                                else
                                {
                                    ConvertCode = "143" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "143";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "142";
                                    TempCode = "142";
                                }
                                else
                                {
                                    ConvertCode = "142" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "142";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "143";
                                TempCode = "143";
                            }
                            else
                            {
                                ConvertCode = "143" + "," + ConvertCode;
                                TempCode = TempCode + "," + "143";
                            }
                        }
                        break;
                    // ح gives 144 inside a word and 145 before a space or at the end.
                    case "ح":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "145";
                                    TempCode = "145";
                                }
                                else
                                {
                                    ConvertCode = "145" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "145";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "144";
                                    TempCode = "144";
                                }
                                else
                                {
                                    ConvertCode = "144" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "144";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "145";
                                TempCode = "145";
                            }
                            else
                            {
                                ConvertCode = "145" + "," + ConvertCode;
                                TempCode = TempCode + "," + "145";
                            }
                        }
                        break;
                    // خ gives 146 inside a word and 147 before a space or at the end; a lone خ
                    // gives 147.
                    case "خ":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "147";
                                    TempCode = "147";
                                }
                                else
                                {
                                    ConvertCode = "147" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "147";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "146";
                                    TempCode = "146";
                                }
                                else
                                {
                                    ConvertCode = "146" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "146";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "147";
                                TempCode = "147";
                            }
                            else
                            {
                                ConvertCode = "147" + "," + ConvertCode;
                                TempCode = TempCode + "," + "147";
                            }
                        }
                        break;
                    // د has one code, 148, whatever surrounds it. It is also one of the listed
                    // previous characters that steer the next آ, ا, ع, غ, ه, ی or ء, so "دا" gives
                    // 148, 131 while "با" gives 132, 130.
                    case "د":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "148";
                            TempCode = "148";
                        }
                        else
                        {
                            ConvertCode = "148" + "," + ConvertCode;
                            TempCode = TempCode + "," + "148";
                        }
                        break;
                    // ذ always gives 149 and, like د, is in the previous-character list used by
                    // the context-sensitive cases; "ذه" gives 149, 189.
                    case "ذ":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "149";
                            TempCode = "149";
                        }
                        else
                        {
                            ConvertCode = "149" + "," + ConvertCode;
                            TempCode = TempCode + "," + "149";
                        }
                        break;
                    // ر always gives 150 and is in the previous-character list; "رع" gives 150,
                    // 166.
                    case "ر":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "150";
                            TempCode = "150";
                        }
                        else
                        {
                            ConvertCode = "150" + "," + ConvertCode;
                            TempCode = TempCode + "," + "150";
                        }
                        break;
                    // ز always gives 151 and is in the previous-character list.
                    case "ز":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "151";
                            TempCode = "151";
                        }
                        else
                        {
                            ConvertCode = "151" + "," + ConvertCode;
                            TempCode = TempCode + "," + "151";
                        }
                        break;
                    // ژ always gives 152; it is the last of the single-code letters that also
                    // appear in the previous-character list.
                    case "ژ":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "152";
                            TempCode = "152";
                        }
                        else
                        {
                            ConvertCode = "152" + "," + ConvertCode;
                            TempCode = TempCode + "," + "152";
                        }
                        break;
                    // س gives 153 inside a word and 154 before a space or at the end; "سب" gives
                    // 153, 133.
                    case "س":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "154";
                                    TempCode = "154";
                                }
                                else
                                {
                                    ConvertCode = "154" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "154";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "153";
                                    TempCode = "153";
                                }
                                else
                                {
                                    ConvertCode = "153" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "153";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "154";
                                TempCode = "154";
                            }
                            else
                            {
                                ConvertCode = "154" + "," + ConvertCode;
                                TempCode = TempCode + "," + "154";
                            }
                        }
                        break;
                    // ش gives 155 inside a word and 156 before a space or at the end.
                    case "ش":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "156";
                                    TempCode = "156";
                                }
                                else
                                {
                                    ConvertCode = "156" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "156";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "155";
                                    TempCode = "155";
                                }
                                else
                                {
                                    ConvertCode = "155" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "155";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "156";
                                TempCode = "156";
                            }
                            else
                            {
                                ConvertCode = "156" + "," + ConvertCode;
                                TempCode = TempCode + "," + "156";
                            }
                        }
                        break;
                    // ص gives 157 when followed by a non-space character and 158 before a space or
                    // at the end.
                    case "ص":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "158";
                                    TempCode = "158";
                                }
                                else
                                {
                                    ConvertCode = "158" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "158";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "157";
                                    TempCode = "157";
                                }
                                else
                                {
                                    ConvertCode = "157" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "157";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "158";
                                TempCode = "158";
                            }
                            else
                            {
                                ConvertCode = "158" + "," + ConvertCode;
                                TempCode = TempCode + "," + "158";
                            }
                        }
                        break;
                    // ض gives 159 inside a word and 160 before a space or at the end.
                    case "ض":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "160";
                                    TempCode = "160";
                                }
                                else
                                {
                                    ConvertCode = "160" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "160";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "159";
                                    TempCode = "159";
                                }
                                else
                                {
                                    ConvertCode = "159" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "159";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "160";
                                TempCode = "160";
                            }
                            else
                            {
                                ConvertCode = "160" + "," + ConvertCode;
                                TempCode = TempCode + "," + "160";
                            }
                        }
                        break;
                    // ط always gives 161. It is not in the previous-character list, so an ا right
                    // after it gives 130: "طا" is 161, 130.
                    case "ط":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "161";
                            TempCode = "161";
                        }
                        else
                        {
                            ConvertCode = "161" + "," + ConvertCode;
                            TempCode = TempCode + "," + "161";
                        }
                        break;
                    // ظ always gives 162 and is not in the previous-character list; "ظه" gives
                    // 162, 188.
                    case "ظ":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "162";
                            TempCode = "162";
                        }
                        else
                        {
                            ConvertCode = "162" + "," + ConvertCode;
                            TempCode = TempCode + "," + "162";
                        }
                        break;
                    // ع picks among four codes from both neighbours. Away from the start: when
                    // last or followed by a space, 166 after a listed letter or space and 165
                    // otherwise; when another character follows, 163 after a listed letter or
                    // space and 164 otherwise. Examples: "رع" gives 150, 166; "بع" gives 132, 165;
                    // "بعب" gives 132, 164, 133; "دعب" gives 148, 163, 133.
                    case "ع":
                        // True away from the first position, as in the آ case, so i - 1 below is a
                        // valid index.
                        if (str.IndexOf("ع", i) > 0)
                        {
                            counter = i;
                            counter -= 1;
                            BeforeChar = str.Substring(counter, 1);
                            counter = i;
                            counter += 1;
                            if (counter != str.Length)
                            {
                                AfterChar = str.Substring(counter, 1);
                                // This test reads the next character from str directly, unlike the
                                // ب-style letters, which use the window's space index; both ask
                                // whether the next character is a space.
                                if (AfterChar == " ")//For " " char
                                {
                                    // Before a space, the previous character decides between 166
                                    // and 165, exactly as for a final ع.
                                    if (BeforeChar == "د" || BeforeChar == "ذ" || BeforeChar == "ر" || BeforeChar == "ز" || BeforeChar == "ژ" || BeforeChar == "و" || BeforeChar == "ا" || BeforeChar == "آ" || BeforeChar == " ")
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "166";
                                            TempCode = "166";
                                        }
                                        else
                                        {
                                            ConvertCode = "166" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "166";
                                        }
                                    }
                                    else
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "165";
                                            TempCode = "165";
                                        }
                                        else
                                        {
                                            ConvertCode = "165" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "165";
                                        }
                                    }
                                }
                                else
                                {
                                    // With a non-space character after it, the listed-letter side
                                    // gets the lower code 163 and any other previous character
                                    // gets 164.
                                    if (BeforeChar == "د" || BeforeChar == "ذ" || BeforeChar == "ر" || BeforeChar == "ز" || BeforeChar == "ژ" || BeforeChar == "و" || BeforeChar == "ا" || BeforeChar == "آ" || BeforeChar == " ")
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "163";
                                            TempCode = "163";
                                        }
                                        else
                                        {
                                            ConvertCode = "163" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "163";
                                        }
                                    }
                                    else
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "164";
                                            TempCode = "164";
                                        }
                                        else
                                        {
                                            ConvertCode = "164" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "164";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Reached only when ع is the last character, since this is the
                                // else of the test above; the previous-character rule then gives
                                // 166 or 165.
                                if (counter == str.Length)
                                {
                                    if (BeforeChar == "د" || BeforeChar == "ذ" || BeforeChar == "ر" || BeforeChar == "ز" || BeforeChar == "ژ" || BeforeChar == "و" || BeforeChar == "ا" || BeforeChar == "آ" || BeforeChar == " ")
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "166";
                                            TempCode = "166";
                                        }
                                        else
                                        {
                                            ConvertCode = "166" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "166";
                                        }
                                    }
                                    else
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "165";
                                            TempCode = "165";
                                        }
                                        else
                                        {
                                            ConvertCode = "165" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "165";
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // At the first position counter still holds its starting 0, because
                            // this branch is normally reached only in the loop's first pass.
                            // Adding one makes it 1, which equals the length only for the
                            // one-character string "ع". So a lone ع gives 166, and ع at the start
                            // of longer text gives 163, as in "عب" giving 163, 133.
                            counter += 1;
                            if (counter == str.Length)
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "166";
                                    TempCode = "166";
                                }
                                else
                                {
                                    ConvertCode = "166" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "166";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "163";
                                    TempCode = "163";
                                }
                                else
                                {
                                    ConvertCode = "163" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "163";
                                }
                            }
                        }
                        break;
                    // غ follows the same four-way rule as ع with its own codes: 170 or 169 when
                    // last or before a space, and 167 or 168 otherwise, the first of each pair
                    // going to a listed previous letter or space. "بغ" gives 132, 169 and "دغب"
                    // gives 148, 167, 133.
                    case "غ":
                        if (str.IndexOf("غ", i) > 0)
                        {
                            counter = i;
                            counter -= 1;
                            BeforeChar = str.Substring(counter, 1);
                            counter = i;
                            counter += 1;
                            if (counter != str.Length)
                            {
                                AfterChar = str.Substring(counter, 1);
                                if (AfterChar == " ")//For " " char
                                {
                                    if (BeforeChar == "د" || BeforeChar == "ذ" || BeforeChar == "ر" || BeforeChar == "ز" || BeforeChar == "ژ" || BeforeChar == "و" || BeforeChar == "ا" || BeforeChar == "آ" || BeforeChar == " ")
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "170";
                                            TempCode = "170";
                                        }
                                        else
                                        {
                                            ConvertCode = "170" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "170";
                                        }
                                    }
                                    else
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "169";
                                            TempCode = "169";
                                        }
                                        else
                                        {
                                            ConvertCode = "169" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "169";
                                        }
                                    }
                                }
                                else
                                {
                                    // With a non-space character after it, غ gives 167 after a
                                    // listed letter or space and 168 after any other character.
                                    if (BeforeChar == "د" || BeforeChar == "ذ" || BeforeChar == "ر" || BeforeChar == "ز" || BeforeChar == "ژ" || BeforeChar == "و" || BeforeChar == "ا" || BeforeChar == "آ" || BeforeChar == " ")
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "167";
                                            TempCode = "167";
                                        }
                                        else
                                        {
                                            ConvertCode = "167" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "167";
                                        }
                                    }
                                    else
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "168";
                                            TempCode = "168";
                                        }
                                        else
                                        {
                                            ConvertCode = "168" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "168";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (counter == str.Length)
                                {
                                    if (BeforeChar == "د" || BeforeChar == "ذ" || BeforeChar == "ر" || BeforeChar == "ز" || BeforeChar == "ژ" || BeforeChar == "و" || BeforeChar == "ا" || BeforeChar == "آ" || BeforeChar == " ")
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "170";
                                            TempCode = "170";
                                        }
                                        else
                                        {
                                            ConvertCode = "170" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "170";
                                        }
                                    }
                                    else
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "169";
                                            TempCode = "169";
                                        }
                                        else
                                        {
                                            ConvertCode = "169" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "169";
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // As for ع, counter is still 0 in the first pass, so only the
                            // one-character string "غ" reaches 170 here; غ starting longer text
                            // gives 167.
                            counter += 1;
                            if (counter == str.Length)
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "170";
                                    TempCode = "170";
                                }
                                else
                                {
                                    ConvertCode = "170" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "170";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "167";
                                    TempCode = "167";
                                }
                                else
                                {
                                    ConvertCode = "167" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "167";
                                }
                            }
                        }
                        break;
                    // ف gives 171 when followed by a non-space character and 172 before a space or
                    // at the end.
                    case "ف":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "172";
                                    TempCode = "172";
                                }
                                else
                                {
                                    ConvertCode = "172" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "172";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "171";
                                    TempCode = "171";
                                }
                                else
                                {
                                    ConvertCode = "171" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "171";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "172";
                                TempCode = "172";
                            }
                            else
                            {
                                ConvertCode = "172" + "," + ConvertCode;
                                TempCode = TempCode + "," + "172";
                            }
                        }
                        break;
                    // ق gives 173 inside a word and 174 before a space or at the end; "قد" gives
                    // 173, 148.
                    case "ق":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "174";
                                    TempCode = "174";
                                }
                                else
                                {
                                    ConvertCode = "174" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "174";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "173";
                                    TempCode = "173";
                                }
                                else
                                {
                                    ConvertCode = "173" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "173";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "174";
                                TempCode = "174";
                            }
                            else
                            {
                                ConvertCode = "174" + "," + ConvertCode;
                                TempCode = TempCode + "," + "174";
                            }
                        }
                        break;
                    // The two kaf forms share one case, so either gives 175 inside a word and 176
                    // before a space or at the end.
                    case "ک":
                    case "ك":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "176";
                                    TempCode = "176";
                                }
                                else
                                {
                                    ConvertCode = "176" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "176";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "175";
                                    TempCode = "175";
                                }
                                else
                                {
                                    ConvertCode = "175" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "175";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "176";
                                TempCode = "176";
                            }
                            else
                            {
                                ConvertCode = "176" + "," + ConvertCode;
                                TempCode = TempCode + "," + "176";
                            }
                        }
                        break;
                    // گ gives 177 inside a word and 178 before a space or at the end.
                    case "گ":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "178";
                                    TempCode = "178";
                                }
                                else
                                {
                                    ConvertCode = "178" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "178";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "177";
                                    TempCode = "177";
                                }
                                else
                                {
                                    ConvertCode = "177" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "177";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "178";
                                TempCode = "178";
                            }
                            else
                            {
                                ConvertCode = "178" + "," + ConvertCode;
                                TempCode = TempCode + "," + "178";
                            }
                        }
                        break;
                    // ل has three outcomes: 180 when last or followed by a space, 196 when
                    // followed by ا or آ (one code for both characters), and 179 otherwise. The
                    // space test comes first, so "ل ا" gives 180, 00, 131 rather than 196.
                    // Examples: "لا" gives 196; "لب" gives 179, 133; "بلا" gives 132, 196.
                    case "ل":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            // AfterChar is read before the space test because the pair check below
                            // needs it; the space test itself uses the window indexes.
                            AfterChar = str.Substring(counter, 1);
                            if ((charindex + 1) == spaceindex)// For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "180";
                                    TempCode = "180";
                                }
                                else
                                {
                                    ConvertCode = "180" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "180";
                                }
                            }
                            else
                            {
                                // Either alef form after ل produces the single code 196, and the
                                // following character is then skipped.
                                if (AfterChar == "ا" || AfterChar == "آ")
                                {
                                    if (ConvertCode == string.Empty)
                                    {
                                        ConvertCode = "196";
                                        TempCode = "196";
                                    }
                                    else
                                    {
                                        ConvertCode = "196" + "," + ConvertCode;
                                        TempCode = TempCode + "," + "196";
                                    }

                                    // Same skip as for the ا + ء pair: the window and i both move
                                    // past the alef, so the next pass reads the character after
                                    // it. For "لا" the window is already on its last character, so
                                    // only i moves, and the loop then ends. There is no break
                                    // inside this branch; the case's own break follows right after
                                    // the if-else.
                                    Char = strfind.Substring(0, 1);
                                    spaceindex = strfind.IndexOf(' ');
                                    charindex = strfind.IndexOf(Char);
                                    if (LastIndex != 0)
                                    {
                                        strfind = str.Substring(KolCounter += 1, LastIndex--);
                                    }
                                    i = i + 1;
                                }
                                else
                                {
                                    if (ConvertCode == string.Empty)
                                    {
                                        ConvertCode = "179";
                                        TempCode = "179";
                                    }
                                    else
                                    {
                                        ConvertCode = "179" + "," + ConvertCode;
                                        TempCode = TempCode + "," + "179";
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "180";
                                TempCode = "180";
                            }
                            else
                            {
                                ConvertCode = "180" + "," + ConvertCode;
                                TempCode = TempCode + "," + "180";
                            }
                        }
                        break;
                    // م gives 181 inside a word and 182 before a space or at the end.
                    case "م":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "182";
                                    TempCode = "182";
                                }
                                else
                                {
                                    ConvertCode = "182" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "182";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "181";
                                    TempCode = "181";
                                }
                                else
                                {
                                    ConvertCode = "181" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "181";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "182";
                                TempCode = "182";
                            }
                            else
                            {
                                ConvertCode = "182" + "," + ConvertCode;
                                TempCode = TempCode + "," + "182";
                            }
                        }
                        break;
                    // ن gives 183 inside a word and 184 before a space or at the end; "من" gives
                    // 181, 184.
                    case "ن":
                        counter = i;
                        counter += 1;
                        if (counter != str.Length)
                        {
                            if ((charindex + 1) == spaceindex) // For " " char
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "184";
                                    TempCode = "184";
                                }
                                else
                                {
                                    ConvertCode = "184" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "184";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "183";
                                    TempCode = "183";
                                }
                                else
                                {
                                    ConvertCode = "183" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "183";
                                }
                            }
                        }
                        else
                        {
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "184";
                                TempCode = "184";
                            }
                            else
                            {
                                ConvertCode = "184" + "," + ConvertCode;
                                TempCode = TempCode + "," + "184";
                            }
                        }
                        break;
                    // و always gives 185 and is in the previous-character list; "وا" gives 185,
                    // 131.
                    case "و":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "185";
                            TempCode = "185";
                        }
                        else
                        {
                            ConvertCode = "185" + "," + ConvertCode;
                            TempCode = TempCode + "," + "185";
                        }
                        break;
                    // ه uses a four-way rule. When last or before a space: 189 after a listed
                    // letter or space and 188 otherwise. When another character follows: 186 after
                    // a listed letter or space and 187 otherwise. At the first position a lone ه
                    // gives 189, and ه starting longer text gives 186. Examples: "به" gives 132,
                    // 188; "ده" gives 148, 189; "بهب" gives 132, 187, 133.
                    case "ه":
                        if (str.IndexOf("ه", i) > 0)
                        {
                            counter = i;
                            counter -= 1;
                            BeforeChar = str.Substring(counter, 1);
                            counter = i;
                            counter += 1;
                            if (counter != str.Length)
                            {
                                AfterChar = str.Substring(counter, 1);
                                if (AfterChar == " ")//For " " char
                                {
                                    if (BeforeChar == "د" || BeforeChar == "ذ" || BeforeChar == "ر" || BeforeChar == "ز" || BeforeChar == "ژ" || BeforeChar == "و" || BeforeChar == "ا" || BeforeChar == "آ" || BeforeChar == " ")
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "189";
                                            TempCode = "189";
                                        }
                                        else
                                        {
                                            ConvertCode = "189" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "189";
                                        }
                                    }
                                    else
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "188";
                                            TempCode = "188";
                                        }
                                        else
                                        {
                                            ConvertCode = "188" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "188";
                                        }
                                    }
                                }
                                else
                                {
                                    // With a non-space character after it, ه gives 186 after a
                                    // listed letter or space and 187 after any other character.
                                    if (BeforeChar == "د" || BeforeChar == "ذ" || BeforeChar == "ر" || BeforeChar == "ز" || BeforeChar == "ژ" || BeforeChar == "و" || BeforeChar == "ا" || BeforeChar == "آ" || BeforeChar == " ")
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "186";
                                            TempCode = "186";
                                        }
                                        else
                                        {
                                            ConvertCode = "186" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "186";
                                        }
                                    }
                                    else
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "187";
                                            TempCode = "187";
                                        }
                                        else
                                        {
                                            ConvertCode = "187" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "187";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (counter == str.Length)
                                {
                                    if (BeforeChar == "د" || BeforeChar == "ذ" || BeforeChar == "ر" || BeforeChar == "ز" || BeforeChar == "ژ" || BeforeChar == "و" || BeforeChar == "ا" || BeforeChar == "آ" || BeforeChar == " ")
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "189";
                                            TempCode = "189";
                                        }
                                        else
                                        {
                                            ConvertCode = "189" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "189";
                                        }
                                    }
                                    else
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "188";
                                            TempCode = "188";
                                        }
                                        else
                                        {
                                            ConvertCode = "188" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "188";
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // As for ع and غ, counter is still 0 in the first pass, so only a
                            // one-character string gives 189 here.
                            counter += 1;
                            if (counter == str.Length)
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "189";
                                    TempCode = "189";
                                }
                                else
                                {
                                    ConvertCode = "189" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "189";
                                }
                            }
                            else
                            {
                                if (ConvertCode == string.Empty)
                                {
                                    ConvertCode = "186";
                                    TempCode = "186";
                                }
                                else
                                {
                                    ConvertCode = "186" + "," + ConvertCode;
                                    TempCode = TempCode + "," + "186";
                                }
                            }
                        }
                        break;
                    // Both yeh forms share this case, and the test looks for ی in str, which
                    // already holds the replaced characters. Away from the start: when last or
                    // before a space, 192 after a listed letter or space and 191 otherwise; when
                    // any other character follows, 190. At the first position it is always 190.
                    // Examples: "بی" gives 132, 191; "دی" gives 148, 192; "یب" gives 190, 133.
                    case "ی":
                    case "ي":
                        if (str.IndexOf("ی", i) > 0)
                        {
                            counter = i;
                            counter -= 1;
                            BeforeChar = str.Substring(counter, 1);
                            counter = i;
                            counter += 1;
                            if (counter != str.Length)
                            {
                                AfterChar = str.Substring(counter, 1);
                                if (AfterChar == " ")//For " " char
                                {
                                    if (BeforeChar == "د" || BeforeChar == "ذ" || BeforeChar == "ر" || BeforeChar == "ز" || BeforeChar == "ژ" || BeforeChar == "و" || BeforeChar == "ا" || BeforeChar == "آ" || BeforeChar == " ")
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "192";
                                            TempCode = "192";
                                        }
                                        else
                                        {
                                            ConvertCode = "192" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "192";
                                        }
                                    }
                                    else
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "191";
                                            TempCode = "191";
                                        }
                                        else
                                        {
                                            ConvertCode = "191" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "191";
                                        }
                                    }
                                }
                                else
                                {
                                    // Followed by a non-space character, the code is 190, with no
                                    // check of the previous character, unlike ع, غ and ه.
                                    if (ConvertCode == string.Empty)
                                    {
                                        ConvertCode = "190";
                                        TempCode = "190";
                                    }
                                    else
                                    {
                                        ConvertCode = "190" + "," + ConvertCode;
                                        TempCode = TempCode + "," + "190";
                                    }
                                }
                            }
                            else
                            {
                                if (counter == str.Length)
                                {
                                    if (BeforeChar == "د" || BeforeChar == "ذ" || BeforeChar == "ر" || BeforeChar == "ز" || BeforeChar == "ژ" || BeforeChar == "و" || BeforeChar == "ا" || BeforeChar == "آ" || BeforeChar == " ")
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "192";
                                            TempCode = "192";
                                        }
                                        else
                                        {
                                            ConvertCode = "192" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "192";
                                        }
                                    }
                                    else
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "191";
                                            TempCode = "191";
                                        }
                                        else
                                        {
                                            ConvertCode = "191" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "191";
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // At the first position the code is 190, with no length test, so a
                            // lone ی also gives 190.
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "190";
                                TempCode = "190";
                            }
                            else
                            {
                                ConvertCode = "190" + "," + ConvertCode;
                                TempCode = TempCode + "," + "190";
                            }
                        }
                        break;
                    // Away from the start, ء gives 195 after a listed letter or space when last or
                    // before a space, and 194 otherwise; with another character after it, it gives
                    // 194. At the first position it gives 193. A ء right after a non-initial ا
                    // never reaches this case, because the ا case consumes the pair as 194.
                    // Examples: "دء" gives 148, 195; "بء" gives 132, 194; "اء" gives 131, 195.
                    case "ء":
                        if (str.IndexOf("ء", i) > 0)
                        {
                            counter = i;
                            counter -= 1;
                            BeforeChar = str.Substring(counter, 1);
                            counter = i;
                            counter += 1;
                            if (counter != str.Length)
                            {
                                AfterChar = str.Substring(counter, 1);
                                if (AfterChar == " ")//For " " char
                                {
                                    if (BeforeChar == "د" || BeforeChar == "ذ" || BeforeChar == "ر" || BeforeChar == "ز" || BeforeChar == "ژ" || BeforeChar == "و" || BeforeChar == "ا" || BeforeChar == "آ" || BeforeChar == " ")
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "195";
                                            TempCode = "195";
                                        }
                                        else
                                        {
                                            ConvertCode = "195" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "195";
                                        }
                                    }
                                    else
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "193";
                                            TempCode = "193";
                                        }
                                        else
                                        {
                                            ConvertCode = "193" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "193";
                                        }
                                    }
                                }
                                else
                                {
                                    // Any following character other than a space gives 194,
                                    // regardless of what came before.
                                    if (ConvertCode == string.Empty)
                                    {
                                        ConvertCode = "194";
                                        TempCode = "194";
                                    }
                                    else
                                    {
                                        ConvertCode = "194" + "," + ConvertCode;
                                        TempCode = TempCode + "," + "194";
                                    }
                                }
                            }
                            else
                            {
                                if (counter == str.Length)
                                {
                                    if (BeforeChar == "د" || BeforeChar == "ذ" || BeforeChar == "ر" || BeforeChar == "ز" || BeforeChar == "ژ" || BeforeChar == "و" || BeforeChar == "ا" || BeforeChar == "آ" || BeforeChar == " ")
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "195";
                                            TempCode = "195";
                                        }
                                        else
                                        {
                                            ConvertCode = "195" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "195";
                                        }
                                    }
                                    else
                                    {
                                        if (ConvertCode == string.Empty)
                                        {
                                            ConvertCode = "194";
                                            TempCode = "194";
                                        }
                                        else
                                        {
                                            ConvertCode = "194" + "," + ConvertCode;
                                            TempCode = TempCode + "," + "194";
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // At the first position the code is always 193, the same code ئ gets
                            // below.
                            if (ConvertCode == string.Empty)
                            {
                                ConvertCode = "193";
                                TempCode = "193";
                            }
                            else
                            {
                                ConvertCode = "193" + "," + ConvertCode;
                                TempCode = TempCode + "," + "193";
                            }
                        }
                        break;
                    // ئ has one code, 193, which ء also gets in some positions, so the byte alone
                    // cannot tell those two apart.
                    case "ئ":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "193";
                            TempCode = "193";
                        }
                        else
                        {
                            ConvertCode = "193" + "," + ConvertCode;
                            TempCode = TempCode + "," + "193";
                        }
                        break;
                    // A space is "00", which parses to 0 in ScaleByteValue, the same byte an empty
                    // entry gets there. Spaces also steer other cases: they mark a word end for
                    // the ب-style letters and count as a listed previous character for the
                    // context-sensitive ones.
                    case " ":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "00";
                            TempCode = "00";
                        }
                        else
                        {
                            ConvertCode = "00" + "," + ConvertCode;
                            TempCode = TempCode + "," + "00";
                        }
                        break;
                    // Each ASCII character listed from here on gets its ASCII value minus 32,
                    // written with at least two digits: '!' (33) gives "01", 'A' (65) gives "33",
                    // 'a' (97) gives "65" and '~' (126) gives "94". The apostrophe is the one
                    // listed exception.
                    case "!":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "01";
                            TempCode = "01";
                        }
                        else
                        {
                            ConvertCode = "01" + "," + ConvertCode;
                            TempCode = TempCode + "," + "01";
                        }
                        break;
                    // The double quote (34) gives "02"; the case label needs the escape to hold a
                    // lone quote character.
                    case "\"":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "02";
                            TempCode = "02";
                        }
                        else
                        {
                            ConvertCode = "02" + "," + ConvertCode;
                            TempCode = TempCode + "," + "02";
                        }
                        break;
                    case "#":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "03";
                            TempCode = "03";
                        }
                        else
                        {
                            ConvertCode = "03" + "," + ConvertCode;
                            TempCode = TempCode + "," + "03";
                        }
                        break;
                    case "$":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "04";
                            TempCode = "04";
                        }
                        else
                        {
                            ConvertCode = "04" + "," + ConvertCode;
                            TempCode = TempCode + "," + "04";
                        }
                        break;
                    case "%":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "05";
                            TempCode = "05";
                        }
                        else
                        {
                            ConvertCode = "05" + "," + ConvertCode;
                            TempCode = TempCode + "," + "05";
                        }
                        break;
                    case "&":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "06";
                            TempCode = "06";
                        }
                        else
                        {
                            ConvertCode = "06" + "," + ConvertCode;
                            TempCode = TempCode + "," + "06";
                        }
                        break;
                    // The apostrophe (39) gets 64, outside the minus-32 pattern, and no case in
                    // the switch produces 07.
                    case "'":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "64";
                            TempCode = "64";
                        }
                        else
                        {
                            ConvertCode = "64" + "," + ConvertCode;
                            TempCode = TempCode + "," + "64";
                        }
                        break;
                    case "(":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "08";
                            TempCode = "08";
                        }
                        else
                        {
                            ConvertCode = "08" + "," + ConvertCode;
                            TempCode = TempCode + "," + "08";
                        }
                        break;
                    case ")":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "09";
                            TempCode = "09";
                        }
                        else
                        {
                            ConvertCode = "09" + "," + ConvertCode;
                            TempCode = TempCode + "," + "09";
                        }
                        break;
                    case "*":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "10";
                            TempCode = "10";
                        }
                        else
                        {
                            ConvertCode = "10" + "," + ConvertCode;
                            TempCode = TempCode + "," + "10";
                        }
                        break;
                    case "+":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "11";
                            TempCode = "11";
                        }
                        else
                        {
                            ConvertCode = "11" + "," + ConvertCode;
                            TempCode = TempCode + "," + "11";
                        }
                        break;
                    // The comma gets "12", so a comma in the text never appears as a separator
                    // inside the code list.
                    case ",":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "12";
                            TempCode = "12";
                        }
                        else
                        {
                            ConvertCode = "12" + "," + ConvertCode;
                            TempCode = TempCode + "," + "12";
                        }
                        break;
                    // '-' gives 13. IsLetter treats '-' as a letter, so when IsReverse is true it
                    // has already been moved with adjacent Latin letters: "a-b" arrives as "b-a"
                    // and gives 66, 13, 65.
                    case "-":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "13";
                            TempCode = "13";
                        }
                        else
                        {
                            ConvertCode = "13" + "," + ConvertCode;
                            TempCode = TempCode + "," + "13";
                        }
                        break;
                    case ".":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "14";
                            TempCode = "14";
                        }
                        else
                        {
                            ConvertCode = "14" + "," + ConvertCode;
                            TempCode = TempCode + "," + "14";
                        }
                        break;
                    case "/":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "15";
                            TempCode = "15";
                        }
                        else
                        {
                            ConvertCode = "15" + "," + ConvertCode;
                            TempCode = TempCode + "," + "15";
                        }
                        break;
                    // Each ASCII digit shares its case with the Persian digit of the same value,
                    // so 0 and ۰ both give 16, and 9 and ۹ both give 25. With IsReverse true the
                    // Persian digits are already ASCII by now, and digit runs are already
                    // reversed, so "12" in the input is encoded as 18, 17.
                    case "0":
                    case "۰":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "16";
                            TempCode = "16";
                        }
                        else
                        {
                            ConvertCode = "16" + "," + ConvertCode;
                            TempCode = TempCode + "," + "16";
                        }
                        break;
                    case "1":
                    case "۱":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "17";
                            TempCode = "17";
                        }
                        else
                        {
                            ConvertCode = "17" + "," + ConvertCode;
                            TempCode = TempCode + "," + "17";
                        }
                        break;
                    case "2":
                    case "۲":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "18";
                            TempCode = "18";
                        }
                        else
                        {
                            ConvertCode = "18" + "," + ConvertCode;
                            TempCode = TempCode + "," + "18";
                        }
                        break;
                    case "3":
                    case "۳":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "19";
                            TempCode = "19";
                        }
                        else
                        {
                            ConvertCode = "19" + "," + ConvertCode;
                            TempCode = TempCode + "," + "19";
                        }
                        break;
                    case "4":
                    case "۴":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "20";
                            TempCode = "20";
                        }
                        else
                        {
                            ConvertCode = "20" + "," + ConvertCode;
                            TempCode = TempCode + "," + "20";
                        }
                        break;
                    case "5":
                    case "۵":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "21";
                            TempCode = "21";
                        }
                        else
                        {
                            ConvertCode = "21" + "," + ConvertCode;
                            TempCode = TempCode + "," + "21";
                        }
                        break;
                    case "6":
                    case "۶":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "22";
                            TempCode = "22";
                        }
                        else
                        {
                            ConvertCode = "22" + "," + ConvertCode;
                            TempCode = TempCode + "," + "22";
                        }
                        break;
                    case "7":
                    case "۷":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "23";
                            TempCode = "23";
                        }
                        else
                        {
                            ConvertCode = "23" + "," + ConvertCode;
                            TempCode = TempCode + "," + "23";
                        }
                        break;
                    case "8":
                    case "۸":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "24";
                            TempCode = "24";
                        }
                        else
                        {
                            ConvertCode = "24" + "," + ConvertCode;
                            TempCode = TempCode + "," + "24";
                        }
                        break;
                    case "9":
                    case "۹":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "25";
                            TempCode = "25";
                        }
                        else
                        {
                            ConvertCode = "25" + "," + ConvertCode;
                            TempCode = TempCode + "," + "25";
                        }
                        break;
                    case ":":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "26";
                            TempCode = "26";
                        }
                        else
                        {
                            ConvertCode = "26" + "," + ConvertCode;
                            TempCode = TempCode + "," + "26";
                        }
                        break;
                    case ";":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "27";
                            TempCode = "27";
                        }
                        else
                        {
                            ConvertCode = "27" + "," + ConvertCode;
                            TempCode = TempCode + "," + "27";
                        }
                        break;
                    case "<":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "28";
                            TempCode = "28";
                        }
                        else
                        {
                            ConvertCode = "28" + "," + ConvertCode;
                            TempCode = TempCode + "," + "28";
                        }
                        break;
                    case "=":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "29";
                            TempCode = "29";
                        }
                        else
                        {
                            ConvertCode = "29" + "," + ConvertCode;
                            TempCode = TempCode + "," + "29";
                        }
                        break;
                    case ">":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "30";
                            TempCode = "30";
                        }
                        else
                        {
                            ConvertCode = "30" + "," + ConvertCode;
                            TempCode = TempCode + "," + "30";
                        }
                        break;
                    case "?":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "31";
                            TempCode = "31";
                        }
                        else
                        {
                            ConvertCode = "31" + "," + ConvertCode;
                            TempCode = TempCode + "," + "31";
                        }
                        break;
                    case "@":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "32";
                            TempCode = "32";
                        }
                        else
                        {
                            ConvertCode = "32" + "," + ConvertCode;
                            TempCode = TempCode + "," + "32";
                        }
                        break;
                    // Upper-case letters run from 33 for A to 58 for Z, and lower-case letters
                    // from 65 for a to 90 for z. Each pair differs by 32, like their ASCII values;
                    // the cases here alternate upper and lower.
                    case "A":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "33";
                            TempCode = "33";
                        }
                        else
                        {
                            ConvertCode = "33" + "," + ConvertCode;
                            TempCode = TempCode + "," + "33";
                        }
                        break;
                    case "a":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "65";
                            TempCode = "65";
                        }
                        else
                        {
                            ConvertCode = "65" + "," + ConvertCode;
                            TempCode = TempCode + "," + "65";
                        }
                        break;
                    case "B":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "34";
                            TempCode = "34";
                        }
                        else
                        {
                            ConvertCode = "34" + "," + ConvertCode;
                            TempCode = TempCode + "," + "34";
                        }
                        break;
                    case "b":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "66";
                            TempCode = "66";
                        }
                        else
                        {
                            ConvertCode = "66" + "," + ConvertCode;
                            TempCode = TempCode + "," + "66";
                        }
                        break;
                    case "C":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "35";
                            TempCode = "35";
                        }
                        else
                        {
                            ConvertCode = "35" + "," + ConvertCode;
                            TempCode = TempCode + "," + "35";
                        }
                        break;
                    case "c":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "67";
                            TempCode = "67";
                        }
                        else
                        {
                            ConvertCode = "67" + "," + ConvertCode;
                            TempCode = TempCode + "," + "67";
                        }
                        break;
                    case "D":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "36";
                            TempCode = "36";
                        }
                        else
                        {
                            ConvertCode = "36" + "," + ConvertCode;
                            TempCode = TempCode + "," + "36";
                        }
                        break;
                    case "d":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "68";
                            TempCode = "68";
                        }
                        else
                        {
                            ConvertCode = "68" + "," + ConvertCode;
                            TempCode = TempCode + "," + "68";
                        }
                        break;
                    case "E":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "37";
                            TempCode = "37";
                        }
                        else
                        {
                            ConvertCode = "37" + "," + ConvertCode;
                            TempCode = TempCode + "," + "37";
                        }
                        break;
                    case "e":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "69";
                            TempCode = "69";
                        }
                        else
                        {
                            ConvertCode = "69" + "," + ConvertCode;
                            TempCode = TempCode + "," + "69";
                        }
                        break;
                    case "F":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "38";
                            TempCode = "38";
                        }
                        else
                        {
                            ConvertCode = "38" + "," + ConvertCode;
                            TempCode = TempCode + "," + "38";
                        }
                        break;
                    case "f":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "70";
                            TempCode = "70";
                        }
                        else
                        {
                            ConvertCode = "70" + "," + ConvertCode;
                            TempCode = TempCode + "," + "70";
                        }
                        break;
                    case "G":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "39";
                            TempCode = "39";
                        }
                        else
                        {
                            ConvertCode = "39" + "," + ConvertCode;
                            TempCode = TempCode + "," + "39";
                        }
                        break;
                    case "g":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "71";
                            TempCode = "71";
                        }
                        else
                        {
                            ConvertCode = "71" + "," + ConvertCode;
                            TempCode = TempCode + "," + "71";
                        }
                        break;
                    case "H":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "40";
                            TempCode = "40";
                        }
                        else
                        {
                            ConvertCode = "40" + "," + ConvertCode;
                            TempCode = TempCode + "," + "40";
                        }
                        break;
                    case "h":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "72";
                            TempCode = "72";
                        }
                        else
                        {
                            ConvertCode = "72" + "," + ConvertCode;
                            TempCode = TempCode + "," + "72";
                        }
                        break;
                    case "I":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "41";
                            TempCode = "41";
                        }
                        else
                        {
                            ConvertCode = "41" + "," + ConvertCode;
                            TempCode = TempCode + "," + "41";
                        }
                        break;
                    case "i":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "73";
                            TempCode = "73";
                        }
                        else
                        {
                            ConvertCode = "73" + "," + ConvertCode;
                            TempCode = TempCode + "," + "73";
                        }
                        break;
                    case "J":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "42";
                            TempCode = "42";
                        }
                        else
                        {
                            ConvertCode = "42" + "," + ConvertCode;
                            TempCode = TempCode + "," + "42";
                        }
                        break;
                    case "j":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "74";
                            TempCode = "74";
                        }
                        else
                        {
                            ConvertCode = "74" + "," + ConvertCode;
                            TempCode = TempCode + "," + "74";
                        }
                        break;
                    case "K":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "43";
                            TempCode = "43";
                        }
                        else
                        {
                            ConvertCode = "43" + "," + ConvertCode;
                            TempCode = TempCode + "," + "43";
                        }
                        break;
                    case "k":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "75";
                            TempCode = "75";
                        }
                        else
                        {
                            ConvertCode = "75" + "," + ConvertCode;
                            TempCode = TempCode + "," + "75";
                        }
                        break;
                    case "L":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "44";
                            TempCode = "44";
                        }
                        else
                        {
                            ConvertCode = "44" + "," + ConvertCode;
                            TempCode = TempCode + "," + "44";
                        }
                        break;
                    case "l":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "76";
                            TempCode = "76";
                        }
                        else
                        {
                            ConvertCode = "76" + "," + ConvertCode;
                            TempCode = TempCode + "," + "76";
                        }
                        break;
                    case "M":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "45";
                            TempCode = "45";
                        }
                        else
                        {
                            ConvertCode = "45" + "," + ConvertCode;
                            TempCode = TempCode + "," + "45";
                        }
                        break;
                    case "m":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "77";
                            TempCode = "77";
                        }
                        else
                        {
                            ConvertCode = "77" + "," + ConvertCode;
                            TempCode = TempCode + "," + "77";
                        }
                        break;
                    case "N":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "46";
                            TempCode = "46";
                        }
                        else
                        {
                            ConvertCode = "46" + "," + ConvertCode;
                            TempCode = TempCode + "," + "46";
                        }
                        break;
                    case "n":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "78";
                            TempCode = "78";
                        }
                        else
                        {
                            ConvertCode = "78" + "," + ConvertCode;
                            TempCode = TempCode + "," + "78";
                        }
                        break;
                    case "O":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "47";
                            TempCode = "47";
                        }
                        else
                        {
                            ConvertCode = "47" + "," + ConvertCode;
                            TempCode = TempCode + "," + "47";
                        }
                        break;
                    case "o":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "79";
                            TempCode = "79";
                        }
                        else
                        {
                            ConvertCode = "79" + "," + ConvertCode;
                            TempCode = TempCode + "," + "79";
                        }
                        break;
                    case "P":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "48";
                            TempCode = "48";
                        }
                        else
                        {
                            ConvertCode = "48" + "," + ConvertCode;
                            TempCode = TempCode + "," + "48";
                        }
                        break;
                    case "p":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "80";
                            TempCode = "80";
                        }
                        else
                        {
                            ConvertCode = "80" + "," + ConvertCode;
                            TempCode = TempCode + "," + "80";
                        }
                        break;
                    case "Q":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "49";
                            TempCode = "49";
                        }
                        else
                        {
                            ConvertCode = "49" + "," + ConvertCode;
                            TempCode = TempCode + "," + "49";
                        }
                        break;
                    case "q":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "81";
                            TempCode = "81";
                        }
                        else
                        {
                            ConvertCode = "81" + "," + ConvertCode;
                            TempCode = TempCode + "," + "81";
                        }
                        break;
                    case "R":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "50";
                            TempCode = "50";
                        }
                        else
                        {
                            ConvertCode = "50" + "," + ConvertCode;
                            TempCode = TempCode + "," + "50";
                        }
                        break;
                    case "r":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "82";
                            TempCode = "82";
                        }
                        else
                        {
                            ConvertCode = "82" + "," + ConvertCode;
                            TempCode = TempCode + "," + "82";
                        }
                        break;
                    case "S":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "51";
                            TempCode = "51";
                        }
                        else
                        {
                            ConvertCode = "51" + "," + ConvertCode;
                            TempCode = TempCode + "," + "51";
                        }
                        break;
                    case "s":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "83";
                            TempCode = "83";
                        }
                        else
                        {
                            ConvertCode = "83" + "," + ConvertCode;
                            TempCode = TempCode + "," + "83";
                        }
                        break;
                    case "T":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "52";
                            TempCode = "52";
                        }
                        else
                        {
                            ConvertCode = "52" + "," + ConvertCode;
                            TempCode = TempCode + "," + "52";
                        }
                        break;
                    case "t":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "84";
                            TempCode = "84";
                        }
                        else
                        {
                            ConvertCode = "84" + "," + ConvertCode;
                            TempCode = TempCode + "," + "84";
                        }
                        break;
                    case "U":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "53";
                            TempCode = "53";
                        }
                        else
                        {
                            ConvertCode = "53" + "," + ConvertCode;
                            TempCode = TempCode + "," + "53";
                        }
                        break;
                    case "u":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "85";
                            TempCode = "85";
                        }
                        else
                        {
                            ConvertCode = "85" + "," + ConvertCode;
                            TempCode = TempCode + "," + "85";
                        }
                        break;
                    case "V":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "54";
                            TempCode = "54";
                        }
                        else
                        {
                            ConvertCode = "54" + "," + ConvertCode;
                            TempCode = TempCode + "," + "54";
                        }
                        break;
                    case "v":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "86";
                            TempCode = "86";
                        }
                        else
                        {
                            ConvertCode = "86" + "," + ConvertCode;
                            TempCode = TempCode + "," + "86";
                        }
                        break;
                    case "W":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "55";
                            TempCode = "55";
                        }
                        else
                        {
                            ConvertCode = "55" + "," + ConvertCode;
                            TempCode = TempCode + "," + "55";
                        }
                        break;
                    case "w":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "87";
                            TempCode = "87";
                        }
                        else
                        {
                            ConvertCode = "87" + "," + ConvertCode;
                            TempCode = TempCode + "," + "87";
                        }
                        break;
                    case "X":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "56";
                            TempCode = "56";
                        }
                        else
                        {
                            ConvertCode = "56" + "," + ConvertCode;
                            TempCode = TempCode + "," + "56";
                        }
                        break;
                    case "x":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "88";
                            TempCode = "88";
                        }
                        else
                        {
                            ConvertCode = "88" + "," + ConvertCode;
                            TempCode = TempCode + "," + "88";
                        }
                        break;
                    case "Y":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "57";
                            TempCode = "57";
                        }
                        else
                        {
                            ConvertCode = "57" + "," + ConvertCode;
                            TempCode = TempCode + "," + "57";
                        }
                        break;
                    case "y":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "89";
                            TempCode = "89";
                        }
                        else
                        {
                            ConvertCode = "89" + "," + ConvertCode;
                            TempCode = TempCode + "," + "89";
                        }
                        break;
                    case "Z":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "58";
                            TempCode = "58";
                        }
                        else
                        {
                            ConvertCode = "58" + "," + ConvertCode;
                            TempCode = TempCode + "," + "58";
                        }
                        break;
                    case "z":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "90";
                            TempCode = "90";
                        }
                        else
                        {
                            ConvertCode = "90" + "," + ConvertCode;
                            TempCode = TempCode + "," + "90";
                        }
                        break;
                    // '[' 59, '\' 60, ']' 61 and '^' 62 continue the minus-32 rule between Z and
                    // a.
                    case "[":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "59";
                            TempCode = "59";
                        }
                        else
                        {
                            ConvertCode = "59" + "," + ConvertCode;
                            TempCode = TempCode + "," + "59";
                        }
                        break;
                    case "\\":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "60";
                            TempCode = "60";
                        }
                        else
                        {
                            ConvertCode = "60" + "," + ConvertCode;
                            TempCode = TempCode + "," + "60";
                        }
                        break;
                    case "]":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "61";
                            TempCode = "61";
                        }
                        else
                        {
                            ConvertCode = "61" + "," + ConvertCode;
                            TempCode = TempCode + "," + "61";
                        }
                        break;
                    case "^":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "62";
                            TempCode = "62";
                        }
                        else
                        {
                            ConvertCode = "62" + "," + ConvertCode;
                            TempCode = TempCode + "," + "62";
                        }
                        break;
                    // '_' gives 63. Like '-', IsLetter counts it as a letter, so when IsReverse is
                    // true it travels with the Latin run it touches: "a_b" arrives as "b_a" and
                    // gives 66, 63, 65.
                    case "_":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "63";
                            TempCode = "63";
                        }
                        else
                        {
                            ConvertCode = "63" + "," + ConvertCode;
                            TempCode = TempCode + "," + "63";
                        }
                        break;
                    // '{' 91 through '~' 94 close the ASCII range. The backtick has no case, and
                    // neither does a tab, line break or any other unlisted character, so those add
                    // nothing and the code list is shorter than the text.
                    case "{":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "91";
                            TempCode = "91";
                        }
                        else
                        {
                            ConvertCode = "91" + "," + ConvertCode;
                            TempCode = TempCode + "," + "91";
                        }
                        break;
                    case "|":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "92";
                            TempCode = "92";
                        }
                        else
                        {
                            ConvertCode = "92" + "," + ConvertCode;
                            TempCode = TempCode + "," + "92";
                        }
                        break;
                    case "}":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "93";
                            TempCode = "93";
                        }
                        else
                        {
                            ConvertCode = "93" + "," + ConvertCode;
                            TempCode = TempCode + "," + "93";
                        }
                        break;
                    // '~' gives 94, the highest code for a single ASCII character. The
                    // Persian-letter codes all lie between 128 and 196, so the two ranges never
                    // share a value.
                    case "~":
                        if (ConvertCode == string.Empty)
                        {
                            ConvertCode = "94";
                            TempCode = "94";
                        }
                        else
                        {
                            ConvertCode = "94" + "," + ConvertCode;
                            TempCode = TempCode + "," + "94";
                        }
                        break;
                }
                // Code is reassigned after every character, including unmatched ones, so once the
                // loop finishes it holds the complete text-ordered list. With an empty string the
                // loop body never runs and Code keeps whatever the caller passed in, which
                // ScaleStringValue sets to "".
                Code = TempCode;
            }
        }
    }
}
