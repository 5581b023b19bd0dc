/*
 * Converts Persian and Latin text and barcodes to and from the numeric codes of a connected
 * device, and sends the device read requests. Outgoing text goes through
 * FillConvertStringToCodeDesimalForRongta and becomes a list of decimal byte values. Incoming code
 * lists become text through the two decimal-to-string decoders, and the class's Model picks the
 * table: values from 90 up to but not including 100 share one table. Barcodes map to one code byte
 * per digit and back, again with Model choosing the table when decoding. Each Read method checks
 * isReadyForSendCommand and calls an initializer with the command code. It then builds a frame,
 * either four bytes with UniqueCodePC and BSD when NewVersion is set or five bytes with a CRC
 * otherwise (ReadScaleVersionModel only builds the latter), sends it with sendTOcom, logs the
 * result and returns what TeminatingSendCommand makes of it.
 */
using System;
using System.Management;
using System.IO.Ports;
using System.Text;
using System.Net.Sockets;
using System.Data;
using System.Data.SqlClient;

namespace SolriVel
{
    //================================================================================
    public partial class SolriVel
    {
        //============================================================
        private bool IsLastCharacter(String str, char character)
        {
            // Returns true only when str has at least one character and its final character equals
            // character. Null and empty strings give false, so ("12,", ',') gives true and ("",
            // ',') gives false.
            if (!String.IsNullOrEmpty(str))
            {
                return (str[str.Length - 1] == character);
            }
            return false;
        }

        /// <summary>
        /// Encodes str into the device's one-byte codes and writes them to Code as decimal text.
        /// Persian letters go through the table below, and every other character is cast to a byte
        /// and placed by the run rule in the default case. FillConvertCodeDesimalToSrtingForRongta
        /// maps the same letter byte values back to letters.
        /// </summary>
        private void FillConvertStringToCodeDesimalForRongta(String str, ref string Code)
        {
            // Arabic kaf and yeh become the Persian letters, and Persian digits become ASCII digits.
            str = ReplaceEnglishNumberInsteadOfPersion(str.Replace('ك', 'ک').Replace('ي', 'ی'));
            // One slot per input character is enough, because each character writes at most one
            // byte and an alef after lam writes none, so _i never passes str.Length.
            byte[] __str = new byte[str.Length];
            int j = 0;
            // _i is the next free slot of __str and, at the end, the number of bytes produced; j
            // is a scratch index for the shifting loop in the default case.
            int _i = 0;
            bool flag = true;

            for (int i = 0; i < str.Length; i++)
            {
                // flag is reset for every character, so only the alef-after-lam case below can
                // stop _i from advancing.
                flag = true;

                switch (str[i])
                {
                    case 'ء': __str[_i] = 0xC1; break;
                    // An alef right after lam produces no byte, because the lam has already
                    // written 0xFF for the pair. An alef at the start or after any other character
                    // writes 0xC7.
                    case 'ا': if (i == 0 || (i > 0 && str[i - 1] != 'ل')) { __str[_i] = 0xC7; } else { flag = false; } break;
                    case 'آ': __str[_i] = 0xC2; break;
                    case 'ب': __str[_i] = 0xC8; break;
                    case 'پ': __str[_i] = 0x81; break;
                    case 'ت': __str[_i] = 0xCA; break;
                    case 'ث': __str[_i] = 0xCB; break;
                    case 'ج': __str[_i] = 0xCC; break;
                    case 'چ': __str[_i] = 0x8D; break;
                    case 'ح': __str[_i] = 0xCD; break;
                    case 'خ': __str[_i] = 0xCE; break;
                    case 'د': __str[_i] = 0xCF; break;
                    case 'ذ': __str[_i] = 0xD0; break;
                    case 'ر': __str[_i] = 0xD1; break;
                    case 'ز': __str[_i] = 0xD2; break;
                    case 'ژ': __str[_i] = 0x8E; break;
                    case 'س': __str[_i] = 0xD3; break;
                    case 'ش': __str[_i] = 0xD4; break;
                    case 'ص': __str[_i] = 0xD5; break;
                    case 'ض': __str[_i] = 0xD6; break;
                    case 'ط': __str[_i] = 0xD8; break;
                    case 'ظ': __str[_i] = 0xD9; break;
                    case 'ع': __str[_i] = 0xDA; break;
                    case 'غ': __str[_i] = 0xDB; break;
                    case 'ف': __str[_i] = 0xDD; break;
                    case 'ق': __str[_i] = 0xDE; break;
                    case 'ک': __str[_i] = 0xDF; break;
                    case 'گ': __str[_i] = 0x90; break;
                    // Lam looks ahead. Followed by alef it writes the single pair code 0xFF, and
                    // otherwise, or as the last character, it writes 0xE1. Trace of "لا": lam sees
                    // alef and writes 255, then alef sees lam before it and sets flag to false, so
                    // Code becomes "255, ".
                    case 'ل': if ((i + 1) < str.Length) { if (str[i + 1] == 'ا') { __str[_i] = 0xFF; } else { __str[_i] = 0xE1; } } else { __str[_i] = 0xE1; } break;
                    case 'م': __str[_i] = 0xE3; break;
                    case 'ن': __str[_i] = 0xE4; break;
                    case 'و': __str[_i] = 0xE6; break;
                    case 'ه': __str[_i] = 0xE5; break;
                    // ی becomes 0xEC when it is the last character or a space follows it, and 0xED
                    // otherwise. The index i + 1 is only read when ی is not the last character,
                    // so the read stays inside the string.
                    case 'ی': if ((i + 1) < str.Length && (str[i + 1] != ' ')) { __str[_i] = 0xED; } else { __str[_i] = 0xEC; } break;
                    case 'ئ': __str[_i] = 0xC6; break;
                    // Any character missing from the table, such as an ASCII digit, a Latin
                    // letter, a space or punctuation, is stored as the byte cast of its character
                    // code.
                    default:


                        // When the byte just before this slot is below 127, the new byte is not
                        // appended but inserted at the start of the run of such bytes that ends
                        // there, so each run of low bytes comes out in reverse order. Trace of
                        // "12": '1' goes to slot 0 as 49; for '2', _i is 1 and slot 0 holds 49, so
                        // 49 moves to slot 1 and 50 goes to slot 0, giving "50, 49, ". Every table
                        // letter code is 0x81 or above, so a letter ends a run.
                        if (_i > 0 && __str[_i - 1] < 127)
                        {
                            j = _i;

                            // Each pass moves one byte of the run one slot to the right. The
                            // condition reads __str[j - 1] before it tests j > 0, so the break
                            // when j reaches 0 is what stops index -1 from being read once the run
                            // reaches the start of the buffer.
                            while (__str[j - 1] < 127 && j > 0)
                            {
                                __str[j] = __str[j - 1];
                                j--;
                                if (j == 0)
                                {
                                    break;
                                }
                                //record the start of new number string
                            }
                            // The current character fills the slot freed at the start of the run,
                            // which is slot 0 when the run began the buffer.
                            __str[j] = (byte)str[i];
                        }
                        else
                            __str[_i] = (byte)str[i];

                        break;
                }

                // _i advances only when this character wrote a byte, so the skipped alef leaves no
                // gap in the buffer.
                if (flag)
                {
                    _i++;
                }

            }
            // Code is replaced, not appended to. It gets each of the _i bytes as decimal text
            // followed by ", ", including after the last one, so "با" gives "200, 199, " and an
            // empty str gives an empty Code.
            Code = "";

            for (int k = 0; k < _i; k++)
            {
                Code += __str[k].ToString() + ", ";
            }
        }

        /// <summary>
        /// Decodes a list of decimal code strings, one byte per entry, into text and stores it in
        /// Str. Each entry is parsed with StaticMethod._ByteParse and looked up in the inverse of
        /// the letter table that FillConvertStringToCodeDesimalForRongta encodes with. Entries are
        /// appended in array order with no reordering.
        /// </summary>
        private void FillConvertCodeDesimalToSrtingForRongta(String[] codeToString, ref string Str)
        {
            string lam = "";
            string[] __codeToString;
            __codeToString = new String[codeToString.Length];
            __codeToString = codeToString;
            lam = string.Empty;
            // Str is cleared first, so the caller's earlier value never becomes part of the
            // result.
            Str = "";

            for (int i = 0; i < __codeToString.Length; i++)
            {
                string oneChar = "";
                switch (StaticMethod._ByteParse(__codeToString[i]))
                {
                    case 193: oneChar = "ء"; break; //193;
                    case 199: oneChar = "ا"; break; //199;
                    case 194: oneChar = "آ"; break; //194;
                    case 200: oneChar = "ب"; break; //200;
                    case 129: oneChar = "پ"; break; //129;
                    case 202: oneChar = "ت"; break;// 202;
                    case 203: oneChar = "ث"; break;// 203;
                    case 204: oneChar = "ج"; break;// 204;
                    case 141: oneChar = "چ"; break;// 141;
                    case 205: oneChar = "ح"; break;// 205;
                    case 206: oneChar = "خ"; break;// 206;
                    case 207: oneChar = "د"; break;// 207;
                    case 208: oneChar = "ذ"; break;// 208;
                    case 209: oneChar = "ر"; break;// 209;
                    case 210: oneChar = "ز"; break;// 210;
                    case 142: oneChar = "ژ"; break;// 142;
                    case 211: oneChar = "س"; break;// 211;
                    case 212: oneChar = "ش"; break;// 212;
                    case 213: oneChar = "ص"; break;// 213;
                    case 214: oneChar = "ض"; break;// 214;
                    case 216: oneChar = "ط"; break;// 216;
                    case 217: oneChar = "ظ"; break;// 217;
                    case 218: oneChar = "ع"; break;// 218;
                    case 219: oneChar = "غ"; break;// 219;
                    case 221: oneChar = "ف"; break;// 221;
                    case 222: oneChar = "ق"; break;// 222;
                    case 223: oneChar = "ک"; break;// 223;
                    case 144: oneChar = "گ"; break;// 144;
                    case 225: oneChar = "ل"; break; // 225;
                    // 255 expands to two letters, lam then alef, matching the encoder's folding of
                    // that pair into one byte.
                    case 255: oneChar = "لا"; break; // 255;
                    case 227: oneChar = "م"; break;// 227;
                    case 228: oneChar = "ن"; break;// 228;
                    case 230: oneChar = "و"; break;// 230;
                    case 229: oneChar = "ه"; break;// 229;
                    // Both ی codes give the same letter, so the text does not show whether a space
                    // followed it.
                    case 236: oneChar = "ی"; break;// 236;
                    case 237: oneChar = "ی"; break;// 237;
                    case 198: oneChar = "ئ"; break; // 198;
                    // Any other value becomes the character with that code, so "50" becomes '2'
                    // and "32" becomes a space.
                    default:
                        oneChar = ((char)StaticMethod._ByteParse(__codeToString[i])).ToString(); break;
                }
                Str = Str + oneChar;
            }


            // Trim removes leading and trailing white space, such as spaces from value 32 at
            // either end.
            Str = Str.Trim();
        }

        /// <summary>
        /// Decodes a list of code strings into Str. Model chooses the table: the numeric letter
        /// table for values from 90 up to but not including 100, and a table keyed by exact text
        /// for every other value.
        /// </summary>
        private void FillConvertCodeDesimalToSrting(String[] codeToString, ref string Str)
        {
            // This range uses exactly the same steps and table as
            // FillConvertCodeDesimalToSrtingForRongta.
            if (Model >= 90 && Model < 100)
            {
                var lam = "";
                String[] __codeToString;
                __codeToString = new String[codeToString.Length];
                __codeToString = codeToString;
                lam = string.Empty;
                Str = "";

                for (int i = 0; i < __codeToString.Length; i++)
                {
                    string oneChar = "";
                    switch (StaticMethod._ByteParse(__codeToString[i]))
                    {
                        case 193: oneChar = "ء"; break; //193;
                        case 199: oneChar = "ا"; break; //199;
                        case 194: oneChar = "آ"; break; //194;
                        case 200: oneChar = "ب"; break; //200;
                        case 129: oneChar = "پ"; break; //129;
                        case 202: oneChar = "ت"; break;// 202;
                        case 203: oneChar = "ث"; break;// 203;
                        case 204: oneChar = "ج"; break;// 204;
                        case 141: oneChar = "چ"; break;// 141;
                        case 205: oneChar = "ح"; break;// 205;
                        case 206: oneChar = "خ"; break;// 206;
                        case 207: oneChar = "د"; break;// 207;
                        case 208: oneChar = "ذ"; break;// 208;
                        case 209: oneChar = "ر"; break;// 209;
                        case 210: oneChar = "ز"; break;// 210;
                        case 142: oneChar = "ژ"; break;// 142;
                        case 211: oneChar = "س"; break;// 211;
                        case 212: oneChar = "ش"; break;// 212;
                        case 213: oneChar = "ص"; break;// 213;
                        case 214: oneChar = "ض"; break;// 214;
                        case 216: oneChar = "ط"; break;// 216;
                        case 217: oneChar = "ظ"; break;// 217;
                        case 218: oneChar = "ع"; break;// 218;
                        case 219: oneChar = "غ"; break;// 219;
                        case 221: oneChar = "ف"; break;// 221;
                        case 222: oneChar = "ق"; break;// 222;
                        case 223: oneChar = "ک"; break;// 223;
                        case 144: oneChar = "گ"; break;// 144;
                        case 225: oneChar = "ل"; break; // 225;
                        case 255: oneChar = "لا"; break; // 255;
                        case 227: oneChar = "م"; break;// 227;
                        case 228: oneChar = "ن"; break;// 228;
                        case 230: oneChar = "و"; break;// 230;
                        case 229: oneChar = "ه"; break;// 229;
                        case 236: oneChar = "ی"; break;// 236;
                        case 237: oneChar = "ی"; break;// 237;
                        case 198: oneChar = "ئ"; break; // 198;
                        default:
                            oneChar = ((char)StaticMethod._ByteParse(__codeToString[i])).ToString(); break;
                    }
                    Str = Str + oneChar;
                }


                Str = Str.Trim();
            }
            else
            {
                // For other models, each entry is matched as exact text and the characters it
                // gives are collected in lam.
                string lam = "";
                String[] __codeToString;
                __codeToString = new String[codeToString.Length];
                __codeToString = codeToString;
                lam = string.Empty;
                for (int i = 0; i < __codeToString.Length; i++)
                {
                    // Matching is on the raw string, not a parsed number, so "1" does not match
                    // "01"; only zero has both a one-digit and a two-digit key. An entry with no
                    // case adds nothing, so the text can be shorter than the array.
                    switch (codeToString[i])
                    {
                        // Both branches of every case give the same result as appending the
                        // character to lam. "0" and "00" both give a space.
                        case "0": if (lam == string.Empty) lam = " "; else lam += " "; break;// ' ' 0000000
                        case "00": if (lam == string.Empty) lam = " "; else lam += " "; break;// ' ' 0000000
                        // From "01" to "63" and from "65" to "94", each key gives the character
                        // whose code is 32 more than the key, so "33" gives 'A' and "65" gives
                        // 'a'. "07" has no case.
                        case "01": if (lam == string.Empty) lam = "!"; else lam += "!"; break;// '!' 0100001
                        case "02": if (lam == string.Empty) lam = "\""; else lam += "\""; break;// '"' 0100010
                        case "03": if (lam == string.Empty) lam = "#"; else lam += "#"; break;// '#' 0100011
                        case "04": if (lam == string.Empty) lam = "$"; else lam += "$"; break;// '$' 0100100
                        case "05": if (lam == string.Empty) lam = "%"; else lam += "%"; break;// '%' 0100101
                        case "06": if (lam == string.Empty) lam = "&"; else lam += "&"; break;// '&' 0100110
                        case "08": if (lam == string.Empty) lam = "("; else lam += "("; break;// '(' 0101000
                        case "09": if (lam == string.Empty) lam = ")"; else lam += ")"; break;// ')' 0101001
                        case "10": if (lam == string.Empty) lam = "*"; else lam += "*"; break;// '*' 0101010
                        case "11": if (lam == string.Empty) lam = "+"; else lam += "+"; break;// '+' 0101011
                        case "12": if (lam == string.Empty) lam = ","; else lam += ","; break;// ',' 0101100
                        case "13": if (lam == string.Empty) lam = "-"; else lam += "-"; break;// '-' 0101101
                        case "14": if (lam == string.Empty) lam = "."; else lam += "."; break;// '.' 0101110
                        case "15": if (lam == string.Empty) lam = "/"; else lam += "/"; break;// '/' 0101111
                        case "16": if (lam == string.Empty) lam = "0"; else lam += "0"; break;// '0' 0110000
                        case "17": if (lam == string.Empty) lam = "1"; else lam += "1"; break;// '1' 0110001
                        case "18": if (lam == string.Empty) lam = "2"; else lam += "2"; break;// '2' 0110010
                        case "19": if (lam == string.Empty) lam = "3"; else lam += "3"; break;// '3' 0110011
                        case "20": if (lam == string.Empty) lam = "4"; else lam += "4"; break;// '4' 0110100
                        case "21": if (lam == string.Empty) lam = "5"; else lam += "5"; break;// '5' 0110101
                        case "22": if (lam == string.Empty) lam = "6"; else lam += "6"; break;// '6' 0110110
                        case "23": if (lam == string.Empty) lam = "7"; else lam += "7"; break;// '7' 0110111
                        case "24": if (lam == string.Empty) lam = "8"; else lam += "8"; break;// '8' 0111000
                        case "25": if (lam == string.Empty) lam = "9"; else lam += "9"; break;// '9' 0111001
                        case "26": if (lam == string.Empty) lam = ":"; else lam += ":"; break;// ':' 0111010
                        case "27": if (lam == string.Empty) lam = ";"; else lam += ";"; break;// ';' 0111011
                        case "28": if (lam == string.Empty) lam = "<"; else lam += "<"; break;//'<' 0111100
                        case "29": if (lam == string.Empty) lam = "="; else lam += "="; break;//'=' 0111101
                        case "30": if (lam == string.Empty) lam = ">"; else lam += ">"; break;//'>' 0111110
                        case "31": if (lam == string.Empty) lam = "?"; else lam += "?"; break;//'?' 0111111
                        case "32": if (lam == string.Empty) lam = "@"; else lam += "@"; break;// '@' 1000000
                        case "33": if (lam == string.Empty) lam = "A"; else lam += "A"; break;// 'A' 1000001
                        case "34": if (lam == string.Empty) lam = "B"; else lam += "B"; break;// 'B' 1000010
                        case "35": if (lam == string.Empty) lam = "C"; else lam += "C"; break;// 'C' 1000011
                        case "36": if (lam == string.Empty) lam = "D"; else lam += "D"; break;// 'D' 1000100
                        case "37": if (lam == string.Empty) lam = "E"; else lam += "E"; break;// 'E' 1000101
                        case "38": if (lam == string.Empty) lam = "F"; else lam += "F"; break;// 'F' 1000110
                        case "39": if (lam == string.Empty) lam = "G"; else lam += "G"; break;// 'G' 1000111
                        case "40": if (lam == string.Empty) lam = "H"; else lam += "H"; break;// 'H' 1001000
                        case "41": if (lam == string.Empty) lam = "I"; else lam += "I"; break;// 'I' 1001001
                        case "42": if (lam == string.Empty) lam = "J"; else lam += "J"; break;// 'J' 1001010
                        case "43": if (lam == string.Empty) lam = "K"; else lam += "K"; break;// 'K' 1001011
                        case "44": if (lam == string.Empty) lam = "L"; else lam += "L"; break;// 'L' 1001100
                        case "45": if (lam == string.Empty) lam = "M"; else lam += "M"; break;// 'M' 1001101
                        case "46": if (lam == string.Empty) lam = "N"; else lam += "N"; break;// 'N' 1001110
                        case "47": if (lam == string.Empty) lam = "O"; else lam += "O"; break;// 'O' 1001111
                        case "48": if (lam == string.Empty) lam = "P"; else lam += "P"; break;//'P' 1010000
                        case "49": if (lam == string.Empty) lam = "Q"; else lam += "Q"; break;//'Q' 1010001
                        case "50": if (lam == string.Empty) lam = "R"; else lam += "R"; break;//'R' 1010010
                        case "51": if (lam == string.Empty) lam = "S"; else lam += "S"; break;//'S' 1010011
                        case "52": if (lam == string.Empty) lam = "T"; else lam += "T"; break;//'T' 1010100
                        case "53": if (lam == string.Empty) lam = "U"; else lam += "U"; break;//'U' 1010101
                        case "54": if (lam == string.Empty) lam = "V"; else lam += "V"; break;//'V' 1010110
                        case "55": if (lam == string.Empty) lam = "W"; else lam += "W"; break;//'W' 1010111
                        case "56": if (lam == string.Empty) lam = "X"; else lam += "X"; break;//'X' 1011000
                        case "57": if (lam == string.Empty) lam = "Y"; else lam += "Y"; break;//'Y' 1011001
                        case "58": if (lam == string.Empty) lam = "Z"; else lam += "Z"; break;//'Z' 1011010
                        case "59": if (lam == string.Empty) lam = "["; else lam += "["; break;// '[' 1011011
                        case "60": if (lam == string.Empty) lam = "\\"; else lam += "\\"; break; //'\' 1011100
                        case "61": if (lam == string.Empty) lam = "]"; else lam += "]"; break;// ']' 1011101
                        case "62": if (lam == string.Empty) lam = "^"; else lam += "^"; break;//'^' 1011110
                        case "63": if (lam == string.Empty) lam = "_"; else lam += "_"; break;// '_' 1011111
                        // "64" gives an apostrophe, which does not follow the plus-32 pattern of
                        // the keys around it.
                        case "64": if (lam == string.Empty) lam = "'"; else lam += "'"; break;
                        case "65": if (lam == string.Empty) lam = "a"; else lam += "a"; break;// 'a' 1100001
                        case "66": if (lam == string.Empty) lam = "b"; else lam += "b"; break;// 'b' 1100010
                        case "67": if (lam == string.Empty) lam = "c"; else lam += "c"; break;// 'c' 1100011
                        case "68": if (lam == string.Empty) lam = "d"; else lam += "d"; break;// 'd' 1100100
                        case "69": if (lam == string.Empty) lam = "e"; else lam += "e"; break;// 'e' 1100101
                        case "70": if (lam == string.Empty) lam = "f"; else lam += "f"; break;// 'f' 1100110
                        case "71": if (lam == string.Empty) lam = "g"; else lam += "g"; break;// 'g' 1100111
                        case "72": if (lam == string.Empty) lam = "h"; else lam += "h"; break;// 'h' 1101000
                        case "73": if (lam == string.Empty) lam = "i"; else lam += "i"; break;// 'i' 1101001
                        case "74": if (lam == string.Empty) lam = "j"; else lam += "j"; break;// 'j' 1101010
                        case "75": if (lam == string.Empty) lam = "k"; else lam += "k"; break;// 'k' 1101011
                        case "76": if (lam == string.Empty) lam = "l"; else lam += "l"; break;// 'l' 1101100
                        case "77": if (lam == string.Empty) lam = "m"; else lam += "m"; break;// 'm' 1101101
                        case "78": if (lam == string.Empty) lam = "n"; else lam += "n"; break;// 'n' 1101110
                        case "79": if (lam == string.Empty) lam = "o"; else lam += "o"; break;// 'o' 1101111
                        case "80": if (lam == string.Empty) lam = "p"; else lam += "p"; break;// 'p' 1110000
                        case "81": if (lam == string.Empty) lam = "q"; else lam += "q"; break;// 'q' 1110001
                        case "82": if (lam == string.Empty) lam = "r"; else lam += "r"; break;// 'r' 1110010
                        case "83": if (lam == string.Empty) lam = "s"; else lam += "s"; break;// 's' 1110011
                        case "84": if (lam == string.Empty) lam = "t"; else lam += "t"; break;// 't' 1110100
                        case "85": if (lam == string.Empty) lam = "u"; else lam += "u"; break;// 'u' 1110101
                        case "86": if (lam == string.Empty) lam = "v"; else lam += "v"; break;// 'v' 1110110
                        case "87": if (lam == string.Empty) lam = "w"; else lam += "w"; break;// 'w' 1110111
                        case "88": if (lam == string.Empty) lam = "x"; else lam += "x"; break;// 'x' 1111000
                        case "89": if (lam == string.Empty) lam = "y"; else lam += "y"; break;// 'y' 1111001
                        case "90": if (lam == string.Empty) lam = "z"; else lam += "z"; break;// 'z' 1111010
                        case "91": if (lam == string.Empty) lam = "{"; else lam += "{"; break;// '{' 1111011
                        case "92": if (lam == string.Empty) lam = "|"; else lam += "|"; break;// '|' 1111100
                        case "93": if (lam == string.Empty) lam = "}"; else lam += "}"; break;// '}' 1111101
                        case "94": if (lam == string.Empty) lam = "~"; else lam += "~"; break;// '~' 1111110
                        // Codes 128 to 196 give Persian letters, with up to four codes for one
                        // letter (163 to 166 all give ع), so the exact code cannot be recovered
                        // from the text. 194 gives alef followed by hamza, and 196 gives lam
                        // followed by alef.
                        case "128": if (lam == string.Empty) lam = "آ"; else lam += "آ"; break;
                        case "129": if (lam == string.Empty) lam = "آ"; else lam += "آ"; break;
                        case "130": if (lam == string.Empty) lam = "ا"; else lam += "ا"; break;
                        case "131": if (lam == string.Empty) lam = "ا"; else lam += "ا"; break;
                        case "132": if (lam == string.Empty) lam = "ب"; else lam += "ب"; break;
                        case "133": if (lam == string.Empty) lam = "ب"; else lam += "ب"; break;
                        case "134": if (lam == string.Empty) lam = "پ"; else lam += "پ"; break;
                        case "135": if (lam == string.Empty) lam = "پ"; else lam += "پ"; break;
                        case "136": if (lam == string.Empty) lam = "ت"; else lam += "ت"; break;
                        case "137": if (lam == string.Empty) lam = "ت"; else lam += "ت"; break;
                        case "138": if (lam == string.Empty) lam = "ث"; else lam += "ث"; break;
                        case "139": if (lam == string.Empty) lam = "ث"; else lam += "ث"; break;
                        case "140": if (lam == string.Empty) lam = "ج"; else lam += "ج"; break;
                        case "141": if (lam == string.Empty) lam = "ج"; else lam += "ج"; break;
                        case "142": if (lam == string.Empty) lam = "چ"; else lam += "چ"; break;
                        case "143": if (lam == string.Empty) lam = "چ"; else lam += "چ"; break;
                        case "144": if (lam == string.Empty) lam = "ح"; else lam += "ح"; break;
                        case "145": if (lam == string.Empty) lam = "ح"; else lam += "ح"; break;
                        case "146": if (lam == string.Empty) lam = "خ"; else lam += "خ"; break;
                        case "147": if (lam == string.Empty) lam = "خ"; else lam += "خ"; break;
                        case "148": if (lam == string.Empty) lam = "د"; else lam += "د"; break;
                        case "149": if (lam == string.Empty) lam = "ذ"; else lam += "ذ"; break;
                        case "150": if (lam == string.Empty) lam = "ر"; else lam += "ر"; break;
                        case "151": if (lam == string.Empty) lam = "ز"; else lam += "ز"; break;
                        case "152": if (lam == string.Empty) lam = "ژ"; else lam += "ژ"; break;
                        case "153": if (lam == string.Empty) lam = "س"; else lam += "س"; break;
                        case "154": if (lam == string.Empty) lam = "س"; else lam += "س"; break;
                        case "155": if (lam == string.Empty) lam = "ش"; else lam += "ش"; break;
                        case "156": if (lam == string.Empty) lam = "ش"; else lam += "ش"; break;
                        case "157": if (lam == string.Empty) lam = "ص"; else lam += "ص"; break;
                        case "158": if (lam == string.Empty) lam = "ص"; else lam += "ص"; break;
                        case "159": if (lam == string.Empty) lam = "ض"; else lam += "ض"; break;
                        case "160": if (lam == string.Empty) lam = "ض"; else lam += "ض"; break;
                        case "161": if (lam == string.Empty) lam = "ط"; else lam += "ط"; break;
                        case "162": if (lam == string.Empty) lam = "ظ"; else lam += "ظ"; break;
                        case "163": if (lam == string.Empty) lam = "ع"; else lam += "ع"; break;
                        case "164": if (lam == string.Empty) lam = "ع"; else lam += "ع"; break;
                        case "165": if (lam == string.Empty) lam = "ع"; else lam += "ع"; break;
                        case "166": if (lam == string.Empty) lam = "ع"; else lam += "ع"; break;
                        case "167": if (lam == string.Empty) lam = "غ"; else lam += "غ"; break;
                        case "168": if (lam == string.Empty) lam = "غ"; else lam += "غ"; break;
                        case "169": if (lam == string.Empty) lam = "غ"; else lam += "غ"; break;
                        case "170": if (lam == string.Empty) lam = "غ"; else lam += "غ"; break;
                        case "171": if (lam == string.Empty) lam = "ف"; else lam += "ف"; break;
                        case "172": if (lam == string.Empty) lam = "ف"; else lam += "ف"; break;
                        case "173": if (lam == string.Empty) lam = "ق"; else lam += "ق"; break;
                        case "174": if (lam == string.Empty) lam = "ق"; else lam += "ق"; break;
                        case "175": if (lam == string.Empty) lam = "ک"; else lam += "ک"; break;
                        case "176": if (lam == string.Empty) lam = "ک"; else lam += "ک"; break;
                        case "177": if (lam == string.Empty) lam = "گ"; else lam += "گ"; break;
                        case "178": if (lam == string.Empty) lam = "گ"; else lam += "گ"; break;
                        case "179": if (lam == string.Empty) lam = "ل"; else lam += "ل"; break;
                        case "180": if (lam == string.Empty) lam = "ل"; else lam += "ل"; break;
                        case "181": if (lam == string.Empty) lam = "م"; else lam += "م"; break;
                        case "182": if (lam == string.Empty) lam = "م"; else lam += "م"; break;
                        case "183": if (lam == string.Empty) lam = "ن"; else lam += "ن"; break;
                        case "184": if (lam == string.Empty) lam = "ن"; else lam += "ن"; break;
                        case "185": if (lam == string.Empty) lam = "و"; else lam += "و"; break;
                        case "186": if (lam == string.Empty) lam = "ه"; else lam += "ه"; break;
                        case "187": if (lam == string.Empty) lam = "ه"; else lam += "ه"; break;
                        case "188": if (lam == string.Empty) lam = "ه"; else lam += "ه"; break;
                        case "189": if (lam == string.Empty) lam = "ه"; else lam += "ه"; break;
                        case "190": if (lam == string.Empty) lam = "ی"; else lam += "ی"; break;
                        case "191": if (lam == string.Empty) lam = "ی"; else lam += "ی"; break;
                        case "192": if (lam == string.Empty) lam = "ی"; else lam += "ی"; break;
                        case "193": if (lam == string.Empty) lam = "ی"; else lam += "ی"; break;
                        case "194": if (lam == string.Empty) lam = "اء"; else lam += "اء"; break;
                        case "195": if (lam == string.Empty) lam = "ء"; else lam += "ء"; break;
                        case "196": if (lam == string.Empty) lam = "لا"; else lam += "لا"; break;

                    }
                    // Str is set to the whole of lam on every pass, so after the loop it holds the
                    // full text. With an empty array the loop never runs and Str keeps the
                    // caller's value, which is then trimmed.
                    Str = lam;
                }

                // Trim also removes the spaces from "0" or "00" entries at either end.
                Str = Str.Trim();

            }

        }

        /// <summary>
        /// Turns a barcode string into one code byte per character and accepts ASCII and Persian
        /// digits alike. The array has the same length as the input, and any non-digit position
        /// stays 0, so "۱2" gives { 22, 30 }.
        /// </summary>
        private byte[] FillConvertBarcodeStringToDigit(String Barcode)
        {
            string lam = "";
            byte[] Code = new byte[Barcode.Length];
            string brc = Barcode;
            for (int i = 0; i < brc.Length; i++)
            {
                lam = brc.Substring(i, 1);
                switch (brc.Substring(i, 1))
                {
                    // Each case pair lists the Persian and the ASCII form of one digit, so both
                    // forms encode the same.
                    case "۰":
                    case "0": Code[i] = (69); break;//'0' 0110000
                    case "۱":
                    case "1": Code[i] = (22); break;//'1' 0110001    
                    case "2":
                    case "۲": Code[i] = (30); break;//'2' 0110010
                    case "3":
                    case "۳": Code[i] = (38); break;//'3' 0110011
                    case "4":
                    case "۴": Code[i] = (37); break;//'4' 0110100
                    case "5":
                    case "۵": Code[i] = (46); break;//'5' 0110101
                    case "6":
                    case "۶": Code[i] = (54); break;//'6' 0110110
                    case "7":
                    case "۷": Code[i] = (61); break;//'7' 0110111
                    case "8":
                    case "۸": Code[i] = (62); break;//'8' 0111000
                    case "9":
                    case "۹": Code[i] = (70); break;//'9' 0111001
                }
            }
            return Code;
        }

        /// <summary>
        /// Turns digit code bytes back into a digit string. Model values from 90 up to but not
        /// including 100 read the bytes as ASCII digits, and every other value uses the inverse of
        /// the FillConvertBarcodeStringToDigit table. Bytes that match no case are skipped, so the
        /// result can be shorter than the input, and a 0 that the encoder left for a non-digit is
        /// dropped.
        /// </summary>
        private string FillConvertBarcodeDigitToString(byte[] Barcode)
        {
            string lam = "";
            if (Model >= 90 && Model < 100)
            {
                // Bytes 48 to 57 are read as the ASCII digits '0' to '9', so { 49, 50 } gives
                // "12".
                for (int i = 0; i < Barcode.Length; i++)
                {
                    switch (Barcode[i])
                    {
                        case 48: lam += "0"; break;//'0' 0110000
                        case 49: lam += "1"; break;//'1' 0110001    
                        case 50: lam += "2"; break;//'2' 0110010
                        case 51: lam += "3"; break;//'3' 0110011
                        case 52: lam += "4"; break;//'4' 0110100
                        case 53: lam += "5"; break;//'5' 0110101
                        case 54: lam += "6"; break;//'6' 0110110
                        case 55: lam += "7"; break;//'7' 0110111
                        case 56: lam += "8"; break;//'8' 0111000
                        case 57: lam += "9"; break;//'9' 0111001

                    }
                }
            }
            else
            {
                // Inverse of FillConvertBarcodeStringToDigit, so { 22, 30 } gives "12". 54 gives
                // '6' in both branches.
                for (int i = 0; i < Barcode.Length; i++)
                {
                    switch (Barcode[i])
                    {
                        case 69: lam += "0"; break;//'0' 0110000
                        case 22: lam += "1"; break;//'1' 0110001    
                        case 30: lam += "2"; break;//'2' 0110010
                        case 38: lam += "3"; break;//'3' 0110011
                        case 37: lam += "4"; break;//'4' 0110100
                        case 46: lam += "5"; break;//'5' 0110101
                        case 54: lam += "6"; break;//'6' 0110110
                        case 61: lam += "7"; break;//'7' 0110111
                        case 62: lam += "8"; break;//'8' 0111000
                        case 70: lam += "9"; break;//'9' 0111001

                    }
                }
            }
            return lam;
        }


        /// <summary>
        /// Sends the request frame for command 6 in the NewVersion form or 28 in the older form,
        /// and returns the outcome from TeminatingSendCommand. When isReadyForSendCommand is false,
        /// nothing is sent and the result is false.
        /// </summary>
        public bool ReadClockDate()
        {
            bool ret = false;
            if (isReadyForSendCommand())
            {
                // The defaults describe the five-byte older frame; the NewVersion branch replaces
                // them with a four-byte array.
                byte iValuesLength = 5;
                byte[] Vals = new byte[5];
                char[] outbuff;
                if (NewVersion)
                {
                    iValuesLength = 4;
                    Vals = new byte[iValuesLength];
                    // The value passed to the initializer is the same command code that goes into
                    // byte 3 of the frame, here 6.
                    _InitializForSendCommand(6);
                    Vals[0] = UniqueCodePC;
                    Vals[2] = 4;
                    Vals[3] = 6;
                    // Vals[1] is filled last, after bytes 0, 2 and 3, so the array passed to BSD
                    // already holds those bytes while slot 1 is still 0.
                    Vals[1] = BSD(Vals, "");
                    // The frame bytes become characters through Windows code page 1256 because
                    // sendTOcom takes a char array; every read method here uses the same
                    // conversion.
                    outbuff = System.Text.Encoding.GetEncoding(1256).GetChars(Vals);
                }
                else
                {
                    byte cmd = 28;
                    // The older frame is two zero bytes, the command code, the length stored in
                    // commands for that code, and a CRC, so commands needs an entry at index 28.
                    InitializForSendCommand(28);
                    Vals[0] = 0;
                    Vals[1] = 0;
                    Vals[2] = cmd;
                    Vals[3] = commands[cmd].commandLen;
                    // The CRC is computed from the first four bytes, so it must come after they
                    // are set.
                    Vals[4] = CRC(Vals[0], Vals[1], Vals[2], Vals[3]);
                    outbuff = System.Text.Encoding.GetEncoding(1256).GetChars(Vals);
                }

                // The length passed matches the branch taken: 4 for NewVersion and 5 otherwise.
                ret = sendTOcom(iValuesLength, outbuff);
                WriteToLogFile("ReadClockDate :" + ret.ToString(), "");
                // The log records the raw send result, and the method returns what
                // TeminatingSendCommand makes of it.
                ret = TeminatingSendCommand(ret);
            }
            return ret;
        }
        /// <summary>
        /// Builds the same request shape as ReadClockDate, with command 7 in the NewVersion frame
        /// and 35 in the older one. Here NewVersion is checked first and readiness inside each
        /// branch; either way, nothing is sent and false is returned when isReadyForSendCommand
        /// fails.
        /// </summary>
        public bool ReadWeight()
        {
            bool ret = false;
            if (NewVersion)
            {
                if (isReadyForSendCommand())
                {

                    byte iValuesLength = 4;
                    byte[] Vals = new byte[iValuesLength];
                    _InitializForSendCommand(7);
                    Vals[0] = UniqueCodePC;
                    Vals[2] = 4;
                    Vals[3] = 7;
                    // As in ReadClockDate, BSD fills Vals[1] only after bytes 0, 2 and 3 are set.
                    Vals[1] = BSD(Vals, "");
                    char[] outbuff = System.Text.Encoding.GetEncoding(1256).GetChars(Vals);
                    ret = sendTOcom(iValuesLength, outbuff);
                    WriteToLogFile("ReadWeight :" + ret.ToString(), "");
                    ret = TeminatingSendCommand(ret);
                }
            }
            else
            {
                if (isReadyForSendCommand())
                {
                    InitializForSendCommand(35);
                    byte iValuesLength = 5;
                    byte[] Vals = new byte[5];
                    byte cmd = 35;

                    Vals[0] = 0;
                    Vals[1] = 0;
                    Vals[2] = cmd;
                    // Needs an entry in commands at index 35.
                    Vals[3] = commands[cmd].commandLen;
                    Vals[4] = CRC(Vals[0], Vals[1], Vals[2], Vals[3]);
                    char[] outbuff = System.Text.Encoding.GetEncoding(1256).GetChars(Vals);
                    ret = sendTOcom(iValuesLength, outbuff);
                    WriteToLogFile("ReadWeight :" + ret.ToString(), "");
                    ret = TeminatingSendCommand(ret);
                }
            }
            return ret;
        }

        /// <summary>
        /// Uses command 129 in the NewVersion frame and 33 in the older five-byte frame. The frame
        /// is built in whichever branch applies and sent by the shared lines after it, and false is
        /// returned without sending when the device is not ready.
        /// </summary>
        public bool ReadManagerLock()
        {
            bool ret = false;
            if (isReadyForSendCommand())
            {
                byte[] Vals;
                char[] outbuff;
                byte iValuesLength;

                if (NewVersion)
                {
                    Vals = new byte[4];
                    _InitializForSendCommand(129);
                    iValuesLength = 4;
                    Vals[0] = UniqueCodePC;
                    Vals[2] = 4;
                    Vals[3] = 129;
                    Vals[1] = BSD(Vals, "");
                    outbuff = System.Text.Encoding.GetEncoding(1256).GetChars(Vals);
                }
                else
                {
                    // In this branch the initializer and the commands lookup both use 33, the code
                    // written into byte 2.
                    InitializForSendCommand(33);
                    iValuesLength = 5;
                    Vals = new byte[5];
                    byte cmd = 33;
                    Vals[0] = 0;
                    Vals[1] = 0;
                    Vals[2] = cmd;
                    Vals[3] = commands[cmd].commandLen;
                    Vals[4] = CRC(Vals[0], Vals[1], Vals[2], Vals[3]);
                    outbuff = System.Text.Encoding.GetEncoding(1256).GetChars(Vals);
                }

                ret = sendTOcom(iValuesLength, outbuff);
                WriteToLogFile("ReadManagerLock :" + ret.ToString(), "");
                ret = TeminatingSendCommand(ret);
            }
            return ret;
        }
        /// <summary>
        /// Always sends the older five-byte frame with command 45, whatever NewVersion holds. It
        /// returns the TeminatingSendCommand result, or false when isReadyForSendCommand fails.
        /// </summary>
        public bool ReadScaleVersionModel()
        {
            // SaveLog marks the start here, and the else branch below logs a message through
            // SaveLog when nothing was sent. The send result itself goes through WriteToLogFile,
            // as in the other read methods.
            SaveLog("Start ReadScaleVersionModel");
            bool ret = false;
            if (isReadyForSendCommand())
            {
                InitializForSendCommand(45);
                byte iValuesLength = 5;
                byte[] Vals = new byte[5];
                byte cmd = 45;
                Vals[0] = 0;
                Vals[1] = 0;
                Vals[2] = cmd;
                // Needs an entry in commands at index 45.
                Vals[3] = commands[cmd].commandLen;
                Vals[4] = CRC(Vals[0], Vals[1], Vals[2], Vals[3]);
                char[] outbuff = System.Text.Encoding.GetEncoding(1256).GetChars(Vals);
                ret = sendTOcom(iValuesLength, outbuff);
                WriteToLogFile("ReadScaleVersionModel :" + ret.ToString(), "");
                ret = TeminatingSendCommand(ret);
            }
            else
                SaveLog("ReadScaleVersionModel : دستور ارسال نشد");
            return ret;
        }
    }
}
