/*
 * Converts a string into a text list of decimal codes, using one of two encodings chosen by the
 * value of this.Model. When Model is from 90 to 99, each character maps to one byte from a fixed
 * table. Lam followed by alef collapses into a single byte, and runs of characters missing from
 * the table are stored in reverse order; the bytes are then written as "n, n, " with a trailing
 * separator. For any other Model, many letters get one of two to four codes depending on their
 * position: at the start of the string, after a letter from a fixed set, before a space or at the
 * end. That result is written as "n,n" with no spaces and no trailing comma, and both branches
 * overwrite the ref parameter Code rather than appending to it.
 */
using System;
namespace SolriVel
{
  public partial class SolriVel
  {
    /// <summary>
    /// The method only reads str. Code receives the whole result, and whatever the caller put in it
    /// is discarded. An empty str leaves Code as "" in either branch, and a null str throws a
    /// NullReferenceException at its first member access. A character with no case in the active
    /// table adds nothing in the else branch, but in the first branch it is still cast to a byte
    /// and kept.
    /// </summary>
    private void FillConvertStringToCodeDesimal(string str, ref string Code)
    {
      // Models 90 through 99 use the single-byte table below. Every other value, including
      // negative ones, falls to the else branch with its context-dependent codes.
      if (this.Model >= 90 && this.Model < 100)
      {
        // Arabic kaf and yeh become the Persian letters, and Persian digits become ASCII digits.
        str = ReplaceEnglishNumberInsteadOfPersion(str.Replace('ك', 'ک').Replace('ي', 'ی'));
        // One slot per character of the prepared string is enough because count never runs ahead
        // of index: each character adds at most one byte, and an alef that follows lam adds none.
        byte[] numArray = new byte[str.Length];
        // shift walks backwards through numArray when a character outside the table has to be
        // placed in front of the run of such characters just before it.
        int shift = 0;
        // count is both the number of bytes written so far and the index of the next free slot.
        // Only numArray[0] to numArray[count - 1] are printed at the end; the rest of the array is
        // ignored.
        int count = 0;
        for (int index = 0; index < str.Length; ++index)
        {
          // flag stays true unless this character is absorbed into the byte already written for
          // the previous one. In that case count does not advance.
          bool flag = true;
          // Every letter listed here maps to a fixed byte above 127. The default branch relies on
          // this to tell table letters apart from the runs of other characters that it reorders.
          switch (str[index])
          {
            case 'ء':
              numArray[count] = 193;
              break;
            // An alef gets its own byte only at the start of the string or when the previous
            // character is not lam (\x0644). After lam it is dropped, because the lam case has
            // already written the combined byte for the pair.
            case 'ا':
              // The index == 0 test short-circuits the ||, so str[index - 1] is never read at
              // index -1 for an alef in the first position.
              if (index == 0 || index > 0 && str[index - 1] != '\x0644')
              {
                numArray[count] = 199;
                break;
              }
              // No byte is written and, with flag false, count stays put, so the next character
              // takes this same slot.
              flag = false;
              break;
            case 'آ':
              numArray[count] = 194;
              break;
            case 'ب':
              numArray[count] = 200;
              break;
            case 'پ':
              numArray[count] = 129;
              break;
            case 'ت':
              numArray[count] = 202;
              break;
            case 'ث':
              numArray[count] = 203;
              break;
            case 'ج':
              numArray[count] = 204;
              break;
            case 'چ':
              numArray[count] = 141;
              break;
            case 'ح':
              numArray[count] = 205;
              break;
            case 'خ':
              numArray[count] = 206;
              break;
            case 'د':
              numArray[count] = 207;
              break;
            case 'ذ':
              numArray[count] = 208;
              break;
            case 'ر':
              numArray[count] = 209;
              break;
            case 'ز':
              numArray[count] = 210;
              break;
            case 'ژ':
              numArray[count] = 142;
              break;
            case 'س':
              numArray[count] = 211;
              break;
            case 'ش':
              numArray[count] = 212;
              break;
            case 'ص':
              numArray[count] = 213;
              break;
            case 'ض':
              numArray[count] = 214;
              break;
            case 'ط':
              numArray[count] = 216;
              break;
            case 'ظ':
              numArray[count] = 217;
              break;
            case 'ع':
              numArray[count] = 218;
              break;
            case 'غ':
              numArray[count] = 219;
              break;
            case 'ف':
              numArray[count] = 221;
              break;
            case 'ق':
              numArray[count] = 222;
              break;
            case 'ک':
              numArray[count] = 223;
              break;
            case 'گ':
              numArray[count] = 144;
              break;
            // Lam looks one character ahead: before alef (\x0627) it writes byte.MaxValue (255),
            // otherwise 225. A string that reaches the switch as "سلام" yields 211, 255, 227,
            // because the alef case then drops the alef that follows the lam.
            case 'ل':
              // A lam in the last position has nothing after it, so the bounds test runs before
              // str[index + 1] is read and the fallback writes 225.
              if (index + 1 < str.Length)
              {
                numArray[count] = str[index + 1] == '\x0627' ? byte.MaxValue : (byte) 225;
                break;
              }
              numArray[count] = 225;
              break;
            case 'م':
              numArray[count] = 227;
              break;
            case 'ن':
              numArray[count] = 228;
              break;
            case 'و':
              numArray[count] = 230;
              break;
            case 'ه':
              numArray[count] = 229;
              break;
            case 'ی':
              // Ya followed by another character other than a space takes 237; ya at the end of a
              // word or of the string takes 236. The length test must come first so that
              // str[index + 1] is read only when a next character exists.
              if (index + 1 < str.Length && str[index + 1] != ' ')
              {
                numArray[count] = 237;
                break;
              }
              numArray[count] = 236;
              break;
            case 'ئ':
              numArray[count] = 198;
              break;
            // A character missing from the table is cast to byte, which keeps only the low 8 bits
            // of its UTF-16 code unit. Consecutive characters of this kind end up in reverse
            // order: each new one is inserted at the start of the current run, and the run shifts
            // right by one. For "ab" the bytes become 98, 97. For "سab" they become 211, 98, 97,
            // because the run stops at the table byte 211.
            default:
              // A run exists only when the previous byte is below 127. After a table letter, or at
              // count 0, the character simply goes into the next free slot.
              if (count > 0 && numArray[count - 1] < 127)
              {
                // shift starts at count, the free slot, which lies inside the array because count
                // never exceeds index. The first copy therefore writes into an unused slot.
                shift = count;
                // The condition reads numArray[shift - 1] before it tests shift > 0. The break
                // when shift reaches 0 is what stops the next pass from reading index -1.
                while (numArray[shift - 1] < 127 && shift > 0)
                {
                  // Copying from the end of the run towards its start moves each byte right by one
                  // without overwriting a byte that has not been moved yet.
                  numArray[shift] = numArray[shift - 1];
                  --shift;
                  if (shift == 0)
                    break;
                }
                // The new character lands where the run began: at slot 0 when the run reaches the
                // start of the array, otherwise just after the nearest byte of 127 or more.
                numArray[shift] = (byte) str[index];
                break;
              }
              // Here count is 0 or the previous byte is 127 or higher, so the character goes
              // straight into the next slot without any shifting.
              numArray[count] = (byte) str[index];
              break;
          }
          // Tracing "لا": lam writes 255 at slot 0 and count becomes 1. The alef sets flag to
          // false, so count stays at 1 and the printed result is "255, ".
          if (flag)
            ++count;
        }
        // Code is emptied before the loop, so the result never carries over text the caller passed
        // in.
        Code = "";
        // Every byte is followed by ", ", so the bytes 211, 255, 227 print as "211, 255, 227, "
        // with a trailing separator, unlike the comma-only format of the else branch.
        for (int index = 0; index < count; ++index)
          Code = Code + numArray[index].ToString() + ", ";
      }
      else
      {
        // position is the index in str where rest begins. It moves forward by one for each
        // character consumed, including a second character taken together with the one before it.
        int position = 0;
        // neighborIndex is reused for the index of the previous character or of the next one,
        // depending on the case. Some cases read it again after reassigning it.
        int neighborIndex = 0;
        // spaceIndex is the position of the first space in rest, or -1 when rest has none. The
        // two-form letters compare it with charIndex + 1 to see whether a space comes right after
        // them.
        int spaceIndex = 0;
        // charIndex locates current inside rest. Because rest begins with current, this is the
        // position of the letter being encoded.
        int charIndex = 0;
        // next, previous and current each hold a single character as a one-character string taken
        // with Substring, so they are compared with string literals.
        string next = "";
        string previous = "";
        string current = "";
        string code = string.Empty;
        // code10Byte collects the codes in input order, joined by commas. Code is copied from it
        // after every character.
        string code10Byte = string.Empty;
        // rest is copied from str before the code-unit replacement below. The first character read
        // from it can therefore still be an unreplaced form, and the switch lists those forms next
        // to the replacements.
        string rest = str;
        // length comes from the original str. The replacement swaps one char for one char, so
        // length still matches str after it is rebuilt.
        int length = str.Length;
        // remaining is how many characters rest will hold after the next advance. It reaches 0 on
        // the last character, and from then on rest stops moving.
        int remaining = length - 1;
        char[] charArray = str.ToCharArray();
        bool flag = false;
        // Code units 1610 and 1603 are replaced with 'ی' and 'ک'. Later lookups such as
        // str.IndexOf("ی", i) and the previous and next reads from str then only see these
        // replacement forms.
        for (int index = 0; index < charArray.Length; ++index)
        {
          if (charArray[index] == 1610)
          {
            charArray[index] = 'ی';
            flag = true;
          }
          if (charArray[index] == 1603)
          {
            charArray[index] = 'ک';
            flag = true;
          }
        }
        // str is rebuilt only when at least one replacement happened; otherwise the original
        // string object is kept.
        if (flag)
          str = new string(charArray);
        // Code starts as the empty code10Byte, so an empty input leaves it "" because the loop
        // below never runs.
        Code = code10Byte;
        // The loop makes one pass per character. The ا and ل cases can also consume the character
        // after them, by advancing rest and i together inside the switch.
        for (int i = 0; i < length; ++i)
        {
          // current is always the first character of rest, so rest must stay aligned with i. Every
          // place that increments i also advances rest.
          current = rest.Substring(0, 1);
          spaceIndex = rest.IndexOf(' ');
          charIndex = rest.IndexOf(current);
          // Before the switch runs, rest moves to the suffix that starts at i + 1. position and
          // remaining change together, so str.Substring(position, remaining) always reaches the
          // end of str. For "abc", i = 0 sets rest to "bc", i = 1 sets it to "c", and i = 2 leaves
          // it unchanged because remaining is 0.
          if (remaining != 0)
          {
            ++position;
            rest = str.Substring(position, remaining);
            --remaining;
          }
          // The cases compare one-character strings. A character with no case adds no code and
          // does not change code10Byte.
          switch (current)
          {
            // آ takes 129 at the start of the string or after one of د ذ ر ز ژ و ا آ or a space,
            // and 128 after any other character.
            case "آ":
              // IndexOf searches from i, where current sits, so a result above 0 means the letter
              // is not in the first position. The start of the string falls to the else branch,
              // which takes 129.
              if (str.IndexOf("آ", i) > 0)
              {
                // i is greater than 0 on this path, so i - 1 is a valid index.
                neighborIndex = i - 1;
                previous = str.Substring(neighborIndex, 1);
                // This set of eight letters plus the space recurs in most of the cases below. A
                // letter that follows one of them takes the code chosen for that context.
                if (previous == "د" || previous == "ذ" || (previous == "ر" || previous == "ز") || (previous == "ژ" || previous == "و" || (previous == "ا" || previous == "آ")) || previous == " ")
                {
                  code = code == string.Empty ? "129" : "129," + code;
                  code10Byte = code10Byte == string.Empty ? "129" : code10Byte + ",129";
                }
                else
                {
                  code = code == string.Empty ? "128" : "128," + code;
                  code10Byte = code10Byte == string.Empty ? "128" : code10Byte + ",128";
                }
              }
              else
              {
                // A آ at index 0 has no previous character to test and always takes 129.
                code = code == string.Empty ? "129" : "129," + code;
                code10Byte = code10Byte == string.Empty ? "129" : code10Byte + ",129";
              }
              break;
            // An alef at i > 0 followed by hamza takes 194 and consumes the hamza. Otherwise it
            // takes 131 after the previous-letter set or at the start of the string, and 130 after
            // any other character.
            case "ا":
              if (str.IndexOf("ا", i) > 0)
              {
                neighborIndex = i + 1;
                // neighborIndex equals str.Length only for the last character, which has no next
                // character to read, so it goes to the else branch.
                if (neighborIndex != str.Length)
                {
                  next = str.Substring(neighborIndex, 1);
                  // For "راء", ر gives 150 and the alef at i = 1 sees ء next, so it writes 194 and
                  // the hamza is skipped. The result is "150,194".
                  if (next == "ء")
                  {
                    code = code == string.Empty ? "194" : "194," + code;
                    code10Byte = code10Byte == string.Empty ? "194" : code10Byte + ",194";
                    // These lines repeat the top of the loop for the hamza, so rest advances past
                    // it. Together with ++i, the loop then resumes at the character after the
                    // pair.
                    current = rest.Substring(0, 1);
                    spaceIndex = rest.IndexOf(' ');
                    charIndex = rest.IndexOf(current);
                    if (remaining != 0)
                    {
                      ++position;
                      rest = str.Substring(position, remaining);
                      --remaining;
                    }
                    // Without this increment the hamza would be encoded a second time on the next
                    // pass, as case "ء".
                    ++i;
                  }
                  else
                  {
                    // i is above 0 on this path, so str[i - 1] exists and can be compared against
                    // the previous-letter set.
                    neighborIndex = i - 1;
                    previous = str.Substring(neighborIndex, 1);
                    if (previous == "د" || previous == "ذ" || (previous == "ر" || previous == "ز") || (previous == "ژ" || previous == "و" || (previous == "ا" || previous == "آ")) || previous == " ")
                    {
                      code = code == string.Empty ? "131" : "131," + code;
                      code10Byte = code10Byte == string.Empty ? "131" : code10Byte + ",131";
                    }
                    else
                    {
                      code = code == string.Empty ? "130" : "130," + code;
                      code10Byte = code10Byte == string.Empty ? "130" : code10Byte + ",130";
                    }
                  }
                }
                else
                {
                  // An alef in the last position uses the same previous-letter test: 131 after the
                  // set, 130 otherwise.
                  neighborIndex = i - 1;
                  previous = str.Substring(neighborIndex, 1);
                  if (previous == "د" || previous == "ذ" || (previous == "ر" || previous == "ز") || (previous == "ژ" || previous == "و" || (previous == "ا" || previous == "آ")) || previous == " ")
                  {
                    code = code == string.Empty ? "131" : "131," + code;
                    code10Byte = code10Byte == string.Empty ? "131" : code10Byte + ",131";
                  }
                  else
                  {
                    code = code == string.Empty ? "130" : "130," + code;
                    code10Byte = code10Byte == string.Empty ? "130" : code10Byte + ",130";
                  }
                }
              }
              else
              {
                // An alef at index 0 has no previous character and takes 131, the same code used
                // after the set.
                code = code == string.Empty ? "131" : "131," + code;
                code10Byte = code10Byte == string.Empty ? "131" : code10Byte + ",131";
              }
              break;
            // Letters such as ب take a first code when a non-space character follows and a second
            // code before a space or at the end. "ب " gives "133,00", and "بی" starts with 132.
            case "ب":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                // spaceIndex and charIndex were measured on rest while it still began at this
                // letter. charIndex + 1 == spaceIndex therefore holds exactly when the next
                // character is a space.
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "132" : "132," + code;
                  code10Byte = code10Byte == string.Empty ? "132" : code10Byte + ",132";
                }
                else
                {
                  code = code == string.Empty ? "133" : "133," + code;
                  code10Byte = code10Byte == string.Empty ? "133" : code10Byte + ",133";
                }
              }
              else
              {
                // The last character always takes the second code, the same one used before a
                // space.
                code = code == string.Empty ? "133" : "133," + code;
                code10Byte = code10Byte == string.Empty ? "133" : code10Byte + ",133";
              }
              break;
            // پ follows the ب rule: 134 when a non-space character follows, 135 before a space or
            // at the end.
            case "پ":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "134" : "134," + code;
                  code10Byte = code10Byte == string.Empty ? "134" : code10Byte + ",134";
                }
                else
                {
                  code = code == string.Empty ? "135" : "135," + code;
                  code10Byte = code10Byte == string.Empty ? "135" : code10Byte + ",135";
                }
              }
              else
              {
                code = code == string.Empty ? "135" : "135," + code;
                code10Byte = code10Byte == string.Empty ? "135" : code10Byte + ",135";
              }
              break;
            // ت follows the ب rule: 136 when a non-space character follows, 137 before a space or
            // at the end.
            case "ت":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "136" : "136," + code;
                  code10Byte = code10Byte == string.Empty ? "136" : code10Byte + ",136";
                }
                else
                {
                  code = code == string.Empty ? "137" : "137," + code;
                  code10Byte = code10Byte == string.Empty ? "137" : code10Byte + ",137";
                }
              }
              else
              {
                code = code == string.Empty ? "137" : "137," + code;
                code10Byte = code10Byte == string.Empty ? "137" : code10Byte + ",137";
              }
              break;
            // ث follows the ب rule: 138 when a non-space character follows, 139 before a space or
            // at the end.
            case "ث":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "138" : "138," + code;
                  code10Byte = code10Byte == string.Empty ? "138" : code10Byte + ",138";
                }
                else
                {
                  code = code == string.Empty ? "139" : "139," + code;
                  code10Byte = code10Byte == string.Empty ? "139" : code10Byte + ",139";
                }
              }
              else
              {
                code = code == string.Empty ? "139" : "139," + code;
                code10Byte = code10Byte == string.Empty ? "139" : code10Byte + ",139";
              }
              break;
            // ج follows the ب rule: 140 when a non-space character follows, 141 before a space or
            // at the end.
            case "ج":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "140" : "140," + code;
                  code10Byte = code10Byte == string.Empty ? "140" : code10Byte + ",140";
                }
                else
                {
                  code = code == string.Empty ? "141" : "141," + code;
                  code10Byte = code10Byte == string.Empty ? "141" : code10Byte + ",141";
                }
              }
              else
              {
                code = code == string.Empty ? "141" : "141," + code;
                code10Byte = code10Byte == string.Empty ? "141" : code10Byte + ",141";
              }
              break;
            // چ follows the ب rule: 142 when a non-space character follows, 143 before a space or
            // at the end.
            case "چ":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "142" : "142," + code;
                  code10Byte = code10Byte == string.Empty ? "142" : code10Byte + ",142";
                }
                else
                {
                  code = code == string.Empty ? "143" : "143," + code;
                  code10Byte = code10Byte == string.Empty ? "143" : code10Byte + ",143";
                }
              }
              else
              {
                code = code == string.Empty ? "143" : "143," + code;
                code10Byte = code10Byte == string.Empty ? "143" : code10Byte + ",143";
              }
              break;
            // ح follows the ب rule: 144 when a non-space character follows, 145 before a space or
            // at the end.
            case "ح":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "144" : "144," + code;
                  code10Byte = code10Byte == string.Empty ? "144" : code10Byte + ",144";
                }
                else
                {
                  code = code == string.Empty ? "145" : "145," + code;
                  code10Byte = code10Byte == string.Empty ? "145" : code10Byte + ",145";
                }
              }
              else
              {
                code = code == string.Empty ? "145" : "145," + code;
                code10Byte = code10Byte == string.Empty ? "145" : code10Byte + ",145";
              }
              break;
            // خ follows the ب rule: 146 when a non-space character follows, 147 before a space or
            // at the end.
            case "خ":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "146" : "146," + code;
                  code10Byte = code10Byte == string.Empty ? "146" : code10Byte + ",146";
                }
                else
                {
                  code = code == string.Empty ? "147" : "147," + code;
                  code10Byte = code10Byte == string.Empty ? "147" : code10Byte + ",147";
                }
              }
              else
              {
                code = code == string.Empty ? "147" : "147," + code;
                code10Byte = code10Byte == string.Empty ? "147" : code10Byte + ",147";
              }
              break;
            // د, ذ, ر, ز, ژ, ط, ظ and و each have a single code whatever their neighbours are: 148
            // to 152, 161, 162 and 185.
            case "د":
              code = code == string.Empty ? "148" : "148," + code;
              code10Byte = code10Byte == string.Empty ? "148" : code10Byte + ",148";
              break;
            case "ذ":
              code = code == string.Empty ? "149" : "149," + code;
              code10Byte = code10Byte == string.Empty ? "149" : code10Byte + ",149";
              break;
            case "ر":
              code = code == string.Empty ? "150" : "150," + code;
              code10Byte = code10Byte == string.Empty ? "150" : code10Byte + ",150";
              break;
            case "ز":
              code = code == string.Empty ? "151" : "151," + code;
              code10Byte = code10Byte == string.Empty ? "151" : code10Byte + ",151";
              break;
            case "ژ":
              code = code == string.Empty ? "152" : "152," + code;
              code10Byte = code10Byte == string.Empty ? "152" : code10Byte + ",152";
              break;
            // س follows the ب rule: 153 when a non-space character follows, 154 before a space or
            // at the end.
            case "س":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "153" : "153," + code;
                  code10Byte = code10Byte == string.Empty ? "153" : code10Byte + ",153";
                }
                else
                {
                  code = code == string.Empty ? "154" : "154," + code;
                  code10Byte = code10Byte == string.Empty ? "154" : code10Byte + ",154";
                }
              }
              else
              {
                code = code == string.Empty ? "154" : "154," + code;
                code10Byte = code10Byte == string.Empty ? "154" : code10Byte + ",154";
              }
              break;
            // ش follows the ب rule: 155 when a non-space character follows, 156 before a space or
            // at the end.
            case "ش":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "155" : "155," + code;
                  code10Byte = code10Byte == string.Empty ? "155" : code10Byte + ",155";
                }
                else
                {
                  code = code == string.Empty ? "156" : "156," + code;
                  code10Byte = code10Byte == string.Empty ? "156" : code10Byte + ",156";
                }
              }
              else
              {
                code = code == string.Empty ? "156" : "156," + code;
                code10Byte = code10Byte == string.Empty ? "156" : code10Byte + ",156";
              }
              break;
            // ص follows the ب rule: 157 when a non-space character follows, 158 before a space or
            // at the end.
            case "ص":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "157" : "157," + code;
                  code10Byte = code10Byte == string.Empty ? "157" : code10Byte + ",157";
                }
                else
                {
                  code = code == string.Empty ? "158" : "158," + code;
                  code10Byte = code10Byte == string.Empty ? "158" : code10Byte + ",158";
                }
              }
              else
              {
                code = code == string.Empty ? "158" : "158," + code;
                code10Byte = code10Byte == string.Empty ? "158" : code10Byte + ",158";
              }
              break;
            // ض follows the ب rule: 159 when a non-space character follows, 160 before a space or
            // at the end.
            case "ض":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "159" : "159," + code;
                  code10Byte = code10Byte == string.Empty ? "159" : code10Byte + ",159";
                }
                else
                {
                  code = code == string.Empty ? "160" : "160," + code;
                  code10Byte = code10Byte == string.Empty ? "160" : code10Byte + ",160";
                }
              }
              else
              {
                code = code == string.Empty ? "160" : "160," + code;
                code10Byte = code10Byte == string.Empty ? "160" : code10Byte + ",160";
              }
              break;
            case "ط":
              code = code == string.Empty ? "161" : "161," + code;
              code10Byte = code10Byte == string.Empty ? "161" : code10Byte + ",161";
              break;
            case "ظ":
              code = code == string.Empty ? "162" : "162," + code;
              code10Byte = code10Byte == string.Empty ? "162" : code10Byte + ",162";
              break;
            // ع has four codes chosen by two tests: whether the previous character is in the set,
            // and whether a space or the end follows. After the set it takes 163 inside a word and
            // 166 before a space or at the end; otherwise it takes 164 and 165.
            case "ع":
              // As with آ, a result of 0 means index 0, which goes to the else branch further
              // down.
              if (str.IndexOf("ع", i) > 0)
              {
                // previous is captured before neighborIndex is reused for the index of the next
                // character.
                neighborIndex = i - 1;
                previous = str.Substring(neighborIndex, 1);
                neighborIndex = i + 1;
                if (neighborIndex != str.Length)
                {
                  next = str.Substring(neighborIndex, 1);
                  // A following space selects the word-final pair, 166 or 165, with the
                  // previous-letter set deciding between them.
                  if (next == " ")
                  {
                    if (previous == "د" || previous == "ذ" || (previous == "ر" || previous == "ز") || (previous == "ژ" || previous == "و" || (previous == "ا" || previous == "آ")) || previous == " ")
                    {
                      code = code == string.Empty ? "166" : "166," + code;
                      code10Byte = code10Byte == string.Empty ? "166" : code10Byte + ",166";
                    }
                    else
                    {
                      code = code == string.Empty ? "165" : "165," + code;
                      code10Byte = code10Byte == string.Empty ? "165" : code10Byte + ",165";
                    }
                  }
                  else if (previous == "د" || previous == "ذ" || (previous == "ر" || previous == "ز") || (previous == "ژ" || previous == "و" || (previous == "ا" || previous == "آ")) || previous == " ")
                  {
                    // For "دعا", ع follows د, which is in the set, and an alef follows it, so it
                    // takes 163. The final alef follows ع, which is not in the set, so it takes
                    // 130, giving "148,163,130".
                    code = code == string.Empty ? "163" : "163," + code;
                    code10Byte = code10Byte == string.Empty ? "163" : code10Byte + ",163";
                  }
                  else
                  {
                    code = code == string.Empty ? "164" : "164," + code;
                    code10Byte = code10Byte == string.Empty ? "164" : code10Byte + ",164";
                  }
                }
                else if (neighborIndex == str.Length && (previous == "د" || previous == "ذ" || (previous == "ر" || previous == "ز") || (previous == "ژ" || previous == "و" || (previous == "ا" || previous == "آ")) || previous == " "))
                {
                  // At the end of the string the choice is the same as before a space: 166 after
                  // the set, 165 otherwise.
                  code = code == string.Empty ? "166" : "166," + code;
                  code10Byte = code10Byte == string.Empty ? "166" : code10Byte + ",166";
                }
                else
                {
                  code = code == string.Empty ? "165" : "165," + code;
                  code10Byte = code10Byte == string.Empty ? "165" : code10Byte + ",165";
                }
              }
              else
              {
                // On the first pass neighborIndex still holds its initial 0, so the increment
                // makes it 1 and the test asks whether the string is a single character. "ع" alone
                // gives 166; otherwise ع at the start gives 163.
                ++neighborIndex;
                if (neighborIndex == str.Length)
                {
                  code = code == string.Empty ? "166" : "166," + code;
                  code10Byte = code10Byte == string.Empty ? "166" : code10Byte + ",166";
                }
                else
                {
                  code = code == string.Empty ? "163" : "163," + code;
                  code10Byte = code10Byte == string.Empty ? "163" : code10Byte + ",163";
                }
              }
              break;
            // غ uses the same four-way rule as ع. After the set it takes 167 inside a word and 170
            // before a space or at the end; otherwise it takes 168 and 169. At the start it takes
            // 170 when it is the only character and 167 otherwise.
            case "غ":
              if (str.IndexOf("غ", i) > 0)
              {
                neighborIndex = i - 1;
                previous = str.Substring(neighborIndex, 1);
                neighborIndex = i + 1;
                if (neighborIndex != str.Length)
                {
                  next = str.Substring(neighborIndex, 1);
                  if (next == " ")
                  {
                    if (previous == "د" || previous == "ذ" || (previous == "ر" || previous == "ز") || (previous == "ژ" || previous == "و" || (previous == "ا" || previous == "آ")) || previous == " ")
                    {
                      code = code == string.Empty ? "170" : "170," + code;
                      code10Byte = code10Byte == string.Empty ? "170" : code10Byte + ",170";
                    }
                    else
                    {
                      code = code == string.Empty ? "169" : "169," + code;
                      code10Byte = code10Byte == string.Empty ? "169" : code10Byte + ",169";
                    }
                  }
                  else if (previous == "د" || previous == "ذ" || (previous == "ر" || previous == "ز") || (previous == "ژ" || previous == "و" || (previous == "ا" || previous == "آ")) || previous == " ")
                  {
                    code = code == string.Empty ? "167" : "167," + code;
                    code10Byte = code10Byte == string.Empty ? "167" : code10Byte + ",167";
                  }
                  else
                  {
                    code = code == string.Empty ? "168" : "168," + code;
                    code10Byte = code10Byte == string.Empty ? "168" : code10Byte + ",168";
                  }
                }
                else if (neighborIndex == str.Length && (previous == "د" || previous == "ذ" || (previous == "ر" || previous == "ز") || (previous == "ژ" || previous == "و" || (previous == "ا" || previous == "آ")) || previous == " "))
                {
                  code = code == string.Empty ? "170" : "170," + code;
                  code10Byte = code10Byte == string.Empty ? "170" : code10Byte + ",170";
                }
                else
                {
                  code = code == string.Empty ? "169" : "169," + code;
                  code10Byte = code10Byte == string.Empty ? "169" : code10Byte + ",169";
                }
              }
              else
              {
                // As in the ع case, this relies on neighborIndex still being 0 on the first pass.
                ++neighborIndex;
                if (neighborIndex == str.Length)
                {
                  code = code == string.Empty ? "170" : "170," + code;
                  code10Byte = code10Byte == string.Empty ? "170" : code10Byte + ",170";
                }
                else
                {
                  code = code == string.Empty ? "167" : "167," + code;
                  code10Byte = code10Byte == string.Empty ? "167" : code10Byte + ",167";
                }
              }
              break;
            // ف follows the ب rule: 171 when a non-space character follows, 172 before a space or
            // at the end.
            case "ف":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "171" : "171," + code;
                  code10Byte = code10Byte == string.Empty ? "171" : code10Byte + ",171";
                }
                else
                {
                  code = code == string.Empty ? "172" : "172," + code;
                  code10Byte = code10Byte == string.Empty ? "172" : code10Byte + ",172";
                }
              }
              else
              {
                code = code == string.Empty ? "172" : "172," + code;
                code10Byte = code10Byte == string.Empty ? "172" : code10Byte + ",172";
              }
              break;
            // ق follows the ب rule: 173 when a non-space character follows, 174 before a space or
            // at the end.
            case "ق":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "173" : "173," + code;
                  code10Byte = code10Byte == string.Empty ? "173" : code10Byte + ",173";
                }
                else
                {
                  code = code == string.Empty ? "174" : "174," + code;
                  code10Byte = code10Byte == string.Empty ? "174" : code10Byte + ",174";
                }
              }
              else
              {
                code = code == string.Empty ? "174" : "174," + code;
                code10Byte = code10Byte == string.Empty ? "174" : code10Byte + ",174";
              }
              break;
            // ک follows the ب rule with 175 and 176. The ك label catches a first character read
            // from rest before the replacement.
            case "ک":
            case "ك":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "175" : "175," + code;
                  code10Byte = code10Byte == string.Empty ? "175" : code10Byte + ",175";
                }
                else
                {
                  code = code == string.Empty ? "176" : "176," + code;
                  code10Byte = code10Byte == string.Empty ? "176" : code10Byte + ",176";
                }
              }
              else
              {
                code = code == string.Empty ? "176" : "176," + code;
                code10Byte = code10Byte == string.Empty ? "176" : code10Byte + ",176";
              }
              break;
            // گ follows the ب rule: 177 when a non-space character follows, 178 before a space or
            // at the end.
            case "گ":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "177" : "177," + code;
                  code10Byte = code10Byte == string.Empty ? "177" : code10Byte + ",177";
                }
                else
                {
                  code = code == string.Empty ? "178" : "178," + code;
                  code10Byte = code10Byte == string.Empty ? "178" : code10Byte + ",178";
                }
              }
              else
              {
                code = code == string.Empty ? "178" : "178," + code;
                code10Byte = code10Byte == string.Empty ? "178" : code10Byte + ",178";
              }
              break;
            // ل has three outcomes: 180 before a space or at the end, 196 when ا or آ follows, and
            // 179 otherwise. The 196 case also consumes the following letter. "سلام" gives
            // "153,196,182": the alef is absorbed and the final م takes 182.
            case "ل":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                next = str.Substring(neighborIndex, 1);
                // The space test comes first, so a lam followed by a space never reaches the alef
                // check.
                if (charIndex + 1 != spaceIndex)
                {
                  // Both ا and آ after lam produce the same 196, so the two pairs cannot be told
                  // apart in the output.
                  if (next == "ا" || next == "آ")
                  {
                    code = code == string.Empty ? "196" : "196," + code;
                    code10Byte = code10Byte == string.Empty ? "196" : code10Byte + ",196";
                    // This is the same advance used after alef and hamza. It moves rest past the
                    // consumed letter, and together with the ++i below it keeps rest aligned with
                    // i.
                    current = rest.Substring(0, 1);
                    spaceIndex = rest.IndexOf(' ');
                    charIndex = rest.IndexOf(current);
                    if (remaining != 0)
                    {
                      ++position;
                      rest = str.Substring(position, remaining);
                      --remaining;
                    }
                    // Without this increment the absorbed alef would be encoded again on the next
                    // pass, by the alef case.
                    ++i;
                  }
                  else
                  {
                    code = code == string.Empty ? "179" : "179," + code;
                    code10Byte = code10Byte == string.Empty ? "179" : code10Byte + ",179";
                  }
                }
                else
                {
                  code = code == string.Empty ? "180" : "180," + code;
                  code10Byte = code10Byte == string.Empty ? "180" : code10Byte + ",180";
                }
              }
              else
              {
                code = code == string.Empty ? "180" : "180," + code;
                code10Byte = code10Byte == string.Empty ? "180" : code10Byte + ",180";
              }
              break;
            // م follows the ب rule: 181 when a non-space character follows, 182 before a space or
            // at the end.
            case "م":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "181" : "181," + code;
                  code10Byte = code10Byte == string.Empty ? "181" : code10Byte + ",181";
                }
                else
                {
                  code = code == string.Empty ? "182" : "182," + code;
                  code10Byte = code10Byte == string.Empty ? "182" : code10Byte + ",182";
                }
              }
              else
              {
                code = code == string.Empty ? "182" : "182," + code;
                code10Byte = code10Byte == string.Empty ? "182" : code10Byte + ",182";
              }
              break;
            // ن follows the ب rule: 183 when a non-space character follows, 184 before a space or
            // at the end.
            case "ن":
              neighborIndex = i + 1;
              if (neighborIndex != str.Length)
              {
                if (charIndex + 1 != spaceIndex)
                {
                  code = code == string.Empty ? "183" : "183," + code;
                  code10Byte = code10Byte == string.Empty ? "183" : code10Byte + ",183";
                }
                else
                {
                  code = code == string.Empty ? "184" : "184," + code;
                  code10Byte = code10Byte == string.Empty ? "184" : code10Byte + ",184";
                }
              }
              else
              {
                code = code == string.Empty ? "184" : "184," + code;
                code10Byte = code10Byte == string.Empty ? "184" : code10Byte + ",184";
              }
              break;
            // و always takes 185. It is also one of the letters in the previous-letter set that
            // the other cases test.
            case "و":
              code = code == string.Empty ? "185" : "185," + code;
              code10Byte = code10Byte == string.Empty ? "185" : code10Byte + ",185";
              break;
            // ه uses the same four-way rule as ع. After the set it takes 186 inside a word and 189
            // before a space or at the end; otherwise it takes 187 and 188. At the start it takes
            // 189 when it is the only character and 186 otherwise.
            case "ه":
              if (str.IndexOf("ه", i) > 0)
              {
                neighborIndex = i - 1;
                previous = str.Substring(neighborIndex, 1);
                neighborIndex = i + 1;
                if (neighborIndex != str.Length)
                {
                  next = str.Substring(neighborIndex, 1);
                  if (next == " ")
                  {
                    if (previous == "د" || previous == "ذ" || (previous == "ر" || previous == "ز") || (previous == "ژ" || previous == "و" || (previous == "ا" || previous == "آ")) || previous == " ")
                    {
                      code = code == string.Empty ? "189" : "189," + code;
                      code10Byte = code10Byte == string.Empty ? "189" : code10Byte + ",189";
                    }
                    else
                    {
                      code = code == string.Empty ? "188" : "188," + code;
                      code10Byte = code10Byte == string.Empty ? "188" : code10Byte + ",188";
                    }
                  }
                  else if (previous == "د" || previous == "ذ" || (previous == "ر" || previous == "ز") || (previous == "ژ" || previous == "و" || (previous == "ا" || previous == "آ")) || previous == " ")
                  {
                    code = code == string.Empty ? "186" : "186," + code;
                    code10Byte = code10Byte == string.Empty ? "186" : code10Byte + ",186";
                  }
                  else
                  {
                    code = code == string.Empty ? "187" : "187," + code;
                    code10Byte = code10Byte == string.Empty ? "187" : code10Byte + ",187";
                  }
                }
                else if (neighborIndex == str.Length && (previous == "د" || previous == "ذ" || (previous == "ر" || previous == "ز") || (previous == "ژ" || previous == "و" || (previous == "ا" || previous == "آ")) || previous == " "))
                {
                  code = code == string.Empty ? "189" : "189," + code;
                  code10Byte = code10Byte == string.Empty ? "189" : code10Byte + ",189";
                }
                else
                {
                  code = code == string.Empty ? "188" : "188," + code;
                  code10Byte = code10Byte == string.Empty ? "188" : code10Byte + ",188";
                }
              }
              else
              {
                // As in the ع case, on the first pass neighborIndex is still 0, so after the
                // increment it is 1. The test then asks whether the string is one character long.
                ++neighborIndex;
                if (neighborIndex == str.Length)
                {
                  code = code == string.Empty ? "189" : "189," + code;
                  code10Byte = code10Byte == string.Empty ? "189" : code10Byte + ",189";
                }
                else
                {
                  code = code == string.Empty ? "186" : "186," + code;
                  code10Byte = code10Byte == string.Empty ? "186" : code10Byte + ",186";
                }
              }
              break;
            // Before a non-space character, or at the start, ی takes 190 whatever precedes it.
            // Before a space or at the end it takes 192 after the set and 191 otherwise. For
            // example, "دی" gives "148,192".
            case "ی":
            case "ي":
              // The search uses the Persian form, which str holds after the replacement, even when
              // current is the unreplaced form read from rest.
              if (str.IndexOf("ی", i) > 0)
              {
                neighborIndex = i - 1;
                previous = str.Substring(neighborIndex, 1);
                neighborIndex = i + 1;
                if (neighborIndex != str.Length)
                {
                  next = str.Substring(neighborIndex, 1);
                  if (next == " ")
                  {
                    if (previous == "د" || previous == "ذ" || (previous == "ر" || previous == "ز") || (previous == "ژ" || previous == "و" || (previous == "ا" || previous == "آ")) || previous == " ")
                    {
                      code = code == string.Empty ? "192" : "192," + code;
                      code10Byte = code10Byte == string.Empty ? "192" : code10Byte + ",192";
                    }
                    else
                    {
                      code = code == string.Empty ? "191" : "191," + code;
                      code10Byte = code10Byte == string.Empty ? "191" : code10Byte + ",191";
                    }
                  }
                  else
                  {
                    // Unlike ع, غ and ه, the previous-letter set plays no part in this
                    // inside-a-word choice.
                    code = code == string.Empty ? "190" : "190," + code;
                    code10Byte = code10Byte == string.Empty ? "190" : code10Byte + ",190";
                  }
                }
                else if (neighborIndex == str.Length && (previous == "د" || previous == "ذ" || (previous == "ر" || previous == "ز") || (previous == "ژ" || previous == "و" || (previous == "ا" || previous == "آ")) || previous == " "))
                {
                  code = code == string.Empty ? "192" : "192," + code;
                  code10Byte = code10Byte == string.Empty ? "192" : code10Byte + ",192";
                }
                else
                {
                  code = code == string.Empty ? "191" : "191," + code;
                  code10Byte = code10Byte == string.Empty ? "191" : code10Byte + ",191";
                }
              }
              else
              {
                code = code == string.Empty ? "190" : "190," + code;
                code10Byte = code10Byte == string.Empty ? "190" : code10Byte + ",190";
              }
              break;
            // ء takes 193 at the start of the string and 194 before a non-space character. Before
            // a space it takes 195 after the set and 193 otherwise; at the end it takes 195 after
            // the set and 194 otherwise.
            case "ء":
              if (str.IndexOf("ء", i) > 0)
              {
                neighborIndex = i - 1;
                previous = str.Substring(neighborIndex, 1);
                neighborIndex = i + 1;
                if (neighborIndex != str.Length)
                {
                  next = str.Substring(neighborIndex, 1);
                  if (next == " ")
                  {
                    if (previous == "د" || previous == "ذ" || (previous == "ر" || previous == "ز") || (previous == "ژ" || previous == "و" || (previous == "ا" || previous == "آ")) || previous == " ")
                    {
                      code = code == string.Empty ? "195" : "195," + code;
                      code10Byte = code10Byte == string.Empty ? "195" : code10Byte + ",195";
                    }
                    else
                    {
                      code = code == string.Empty ? "193" : "193," + code;
                      code10Byte = code10Byte == string.Empty ? "193" : code10Byte + ",193";
                    }
                  }
                  else
                  {
                    // A hamza that directly follows alef never gets here, because the alef case
                    // has already consumed it as part of 194.
                    code = code == string.Empty ? "194" : "194," + code;
                    code10Byte = code10Byte == string.Empty ? "194" : code10Byte + ",194";
                  }
                }
                else if (neighborIndex == str.Length && (previous == "د" || previous == "ذ" || (previous == "ر" || previous == "ز") || (previous == "ژ" || previous == "و" || (previous == "ا" || previous == "آ")) || previous == " "))
                {
                  code = code == string.Empty ? "195" : "195," + code;
                  code10Byte = code10Byte == string.Empty ? "195" : code10Byte + ",195";
                }
                else
                {
                  code = code == string.Empty ? "194" : "194," + code;
                  code10Byte = code10Byte == string.Empty ? "194" : code10Byte + ",194";
                }
              }
              else
              {
                // A hamza at index 0 has no previous character to test and takes 193.
                code = code == string.Empty ? "193" : "193," + code;
                code10Byte = code10Byte == string.Empty ? "193" : code10Byte + ",193";
              }
              break;
            // ئ always takes 193, the same code that ء takes at the start of the string.
            case "ئ":
              code = code == string.Empty ? "193" : "193," + code;
              code10Byte = code10Byte == string.Empty ? "193" : code10Byte + ",193";
              break;
            // The space is written as "00". Every code below 10 keeps its leading zero, so the
            // output strings always have at least two digits.
            case " ":
              code = code == string.Empty ? "00" : "00," + code;
              code10Byte = code10Byte == string.Empty ? "00" : code10Byte + ",00";
              break;
            // For most of the printable ASCII cases the code is the character's ASCII value minus
            // 32. For example, '!' (33) gives 01 and '~' (126) gives 94.
            case "!":
              code = code == string.Empty ? "01" : "01," + code;
              code10Byte = code10Byte == string.Empty ? "01" : code10Byte + ",01";
              break;
            case "\"":
              code = code == string.Empty ? "02" : "02," + code;
              code10Byte = code10Byte == string.Empty ? "02" : code10Byte + ",02";
              break;
            case "#":
              code = code == string.Empty ? "03" : "03," + code;
              code10Byte = code10Byte == string.Empty ? "03" : code10Byte + ",03";
              break;
            case "$":
              code = code == string.Empty ? "04" : "04," + code;
              code10Byte = code10Byte == string.Empty ? "04" : code10Byte + ",04";
              break;
            case "%":
              code = code == string.Empty ? "05" : "05," + code;
              code10Byte = code10Byte == string.Empty ? "05" : code10Byte + ",05";
              break;
            case "&":
              code = code == string.Empty ? "06" : "06," + code;
              code10Byte = code10Byte == string.Empty ? "06" : code10Byte + ",06";
              break;
            case "'":
              code = code == string.Empty ? "64" : "64," + code;
              code10Byte = code10Byte == string.Empty ? "64" : code10Byte + ",64";
              break;
            case "(":
              code = code == string.Empty ? "08" : "08," + code;
              code10Byte = code10Byte == string.Empty ? "08" : code10Byte + ",08";
              break;
            case ")":
              code = code == string.Empty ? "09" : "09," + code;
              code10Byte = code10Byte == string.Empty ? "09" : code10Byte + ",09";
              break;
            case "*":
              code = code == string.Empty ? "10" : "10," + code;
              code10Byte = code10Byte == string.Empty ? "10" : code10Byte + ",10";
              break;
            case "+":
              code = code == string.Empty ? "11" : "11," + code;
              code10Byte = code10Byte == string.Empty ? "11" : code10Byte + ",11";
              break;
            case ",":
              code = code == string.Empty ? "12" : "12," + code;
              code10Byte = code10Byte == string.Empty ? "12" : code10Byte + ",12";
              break;
            case "-":
              code = code == string.Empty ? "13" : "13," + code;
              code10Byte = code10Byte == string.Empty ? "13" : code10Byte + ",13";
              break;
            case ".":
              code = code == string.Empty ? "14" : "14," + code;
              code10Byte = code10Byte == string.Empty ? "14" : code10Byte + ",14";
              break;
            case "/":
              code = code == string.Empty ? "15" : "15," + code;
              code10Byte = code10Byte == string.Empty ? "15" : code10Byte + ",15";
              break;
            // ASCII digits and Persian digits share the codes 16 to 25, so they cannot be told
            // apart in the output.
            case "0":
            case "۰":
              code = code == string.Empty ? "16" : "16," + code;
              code10Byte = code10Byte == string.Empty ? "16" : code10Byte + ",16";
              break;
            case "1":
            case "۱":
              code = code == string.Empty ? "17" : "17," + code;
              code10Byte = code10Byte == string.Empty ? "17" : code10Byte + ",17";
              break;
            case "2":
            case "۲":
              code = code == string.Empty ? "18" : "18," + code;
              code10Byte = code10Byte == string.Empty ? "18" : code10Byte + ",18";
              break;
            case "3":
            case "۳":
              code = code == string.Empty ? "19" : "19," + code;
              code10Byte = code10Byte == string.Empty ? "19" : code10Byte + ",19";
              break;
            case "4":
            case "۴":
              code = code == string.Empty ? "20" : "20," + code;
              code10Byte = code10Byte == string.Empty ? "20" : code10Byte + ",20";
              break;
            case "5":
            case "۵":
              code = code == string.Empty ? "21" : "21," + code;
              code10Byte = code10Byte == string.Empty ? "21" : code10Byte + ",21";
              break;
            case "6":
            case "۶":
              code = code == string.Empty ? "22" : "22," + code;
              code10Byte = code10Byte == string.Empty ? "22" : code10Byte + ",22";
              break;
            case "7":
            case "۷":
              code = code == string.Empty ? "23" : "23," + code;
              code10Byte = code10Byte == string.Empty ? "23" : code10Byte + ",23";
              break;
            case "8":
            case "۸":
              code = code == string.Empty ? "24" : "24," + code;
              code10Byte = code10Byte == string.Empty ? "24" : code10Byte + ",24";
              break;
            case "9":
            case "۹":
              code = code == string.Empty ? "25" : "25," + code;
              code10Byte = code10Byte == string.Empty ? "25" : code10Byte + ",25";
              break;
            case ":":
              code = code == string.Empty ? "26" : "26," + code;
              code10Byte = code10Byte == string.Empty ? "26" : code10Byte + ",26";
              break;
            case ";":
              code = code == string.Empty ? "27" : "27," + code;
              code10Byte = code10Byte == string.Empty ? "27" : code10Byte + ",27";
              break;
            case "<":
              code = code == string.Empty ? "28" : "28," + code;
              code10Byte = code10Byte == string.Empty ? "28" : code10Byte + ",28";
              break;
            case "=":
              code = code == string.Empty ? "29" : "29," + code;
              code10Byte = code10Byte == string.Empty ? "29" : code10Byte + ",29";
              break;
            case ">":
              code = code == string.Empty ? "30" : "30," + code;
              code10Byte = code10Byte == string.Empty ? "30" : code10Byte + ",30";
              break;
            case "?":
              code = code == string.Empty ? "31" : "31," + code;
              code10Byte = code10Byte == string.Empty ? "31" : code10Byte + ",31";
              break;
            case "@":
              code = code == string.Empty ? "32" : "32," + code;
              code10Byte = code10Byte == string.Empty ? "32" : code10Byte + ",32";
              break;
            // Uppercase letters A to Z map to 33 to 58 in alphabetical order.
            case "A":
              code = code == string.Empty ? "33" : "33," + code;
              code10Byte = code10Byte == string.Empty ? "33" : code10Byte + ",33";
              break;
            case "B":
              code = code == string.Empty ? "34" : "34," + code;
              code10Byte = code10Byte == string.Empty ? "34" : code10Byte + ",34";
              break;
            case "C":
              code = code == string.Empty ? "35" : "35," + code;
              code10Byte = code10Byte == string.Empty ? "35" : code10Byte + ",35";
              break;
            case "D":
              code = code == string.Empty ? "36" : "36," + code;
              code10Byte = code10Byte == string.Empty ? "36" : code10Byte + ",36";
              break;
            case "E":
              code = code == string.Empty ? "37" : "37," + code;
              code10Byte = code10Byte == string.Empty ? "37" : code10Byte + ",37";
              break;
            case "F":
              code = code == string.Empty ? "38" : "38," + code;
              code10Byte = code10Byte == string.Empty ? "38" : code10Byte + ",38";
              break;
            case "G":
              code = code == string.Empty ? "39" : "39," + code;
              code10Byte = code10Byte == string.Empty ? "39" : code10Byte + ",39";
              break;
            case "H":
              code = code == string.Empty ? "40" : "40," + code;
              code10Byte = code10Byte == string.Empty ? "40" : code10Byte + ",40";
              break;
            case "I":
              code = code == string.Empty ? "41" : "41," + code;
              code10Byte = code10Byte == string.Empty ? "41" : code10Byte + ",41";
              break;
            case "J":
              code = code == string.Empty ? "42" : "42," + code;
              code10Byte = code10Byte == string.Empty ? "42" : code10Byte + ",42";
              break;
            case "K":
              code = code == string.Empty ? "43" : "43," + code;
              code10Byte = code10Byte == string.Empty ? "43" : code10Byte + ",43";
              break;
            case "L":
              code = code == string.Empty ? "44" : "44," + code;
              code10Byte = code10Byte == string.Empty ? "44" : code10Byte + ",44";
              break;
            case "M":
              code = code == string.Empty ? "45" : "45," + code;
              code10Byte = code10Byte == string.Empty ? "45" : code10Byte + ",45";
              break;
            case "N":
              code = code == string.Empty ? "46" : "46," + code;
              code10Byte = code10Byte == string.Empty ? "46" : code10Byte + ",46";
              break;
            case "O":
              code = code == string.Empty ? "47" : "47," + code;
              code10Byte = code10Byte == string.Empty ? "47" : code10Byte + ",47";
              break;
            case "P":
              code = code == string.Empty ? "48" : "48," + code;
              code10Byte = code10Byte == string.Empty ? "48" : code10Byte + ",48";
              break;
            case "Q":
              code = code == string.Empty ? "49" : "49," + code;
              code10Byte = code10Byte == string.Empty ? "49" : code10Byte + ",49";
              break;
            case "R":
              code = code == string.Empty ? "50" : "50," + code;
              code10Byte = code10Byte == string.Empty ? "50" : code10Byte + ",50";
              break;
            case "S":
              code = code == string.Empty ? "51" : "51," + code;
              code10Byte = code10Byte == string.Empty ? "51" : code10Byte + ",51";
              break;
            case "T":
              code = code == string.Empty ? "52" : "52," + code;
              code10Byte = code10Byte == string.Empty ? "52" : code10Byte + ",52";
              break;
            case "U":
              code = code == string.Empty ? "53" : "53," + code;
              code10Byte = code10Byte == string.Empty ? "53" : code10Byte + ",53";
              break;
            case "V":
              code = code == string.Empty ? "54" : "54," + code;
              code10Byte = code10Byte == string.Empty ? "54" : code10Byte + ",54";
              break;
            case "W":
              code = code == string.Empty ? "55" : "55," + code;
              code10Byte = code10Byte == string.Empty ? "55" : code10Byte + ",55";
              break;
            case "X":
              code = code == string.Empty ? "56" : "56," + code;
              code10Byte = code10Byte == string.Empty ? "56" : code10Byte + ",56";
              break;
            case "Y":
              code = code == string.Empty ? "57" : "57," + code;
              code10Byte = code10Byte == string.Empty ? "57" : code10Byte + ",57";
              break;
            case "Z":
              code = code == string.Empty ? "58" : "58," + code;
              code10Byte = code10Byte == string.Empty ? "58" : code10Byte + ",58";
              break;
            case "[":
              code = code == string.Empty ? "59" : "59," + code;
              code10Byte = code10Byte == string.Empty ? "59" : code10Byte + ",59";
              break;
            case "\\":
              code = code == string.Empty ? "60" : "60," + code;
              code10Byte = code10Byte == string.Empty ? "60" : code10Byte + ",60";
              break;
            case "]":
              code = code == string.Empty ? "61" : "61," + code;
              code10Byte = code10Byte == string.Empty ? "61" : code10Byte + ",61";
              break;
            case "^":
              code = code == string.Empty ? "62" : "62," + code;
              code10Byte = code10Byte == string.Empty ? "62" : code10Byte + ",62";
              break;
            case "_":
              code = code == string.Empty ? "63" : "63," + code;
              code10Byte = code10Byte == string.Empty ? "63" : code10Byte + ",63";
              break;
            // Lowercase letters a to z map to 65 to 90 in alphabetical order.
            case "a":
              code = code == string.Empty ? "65" : "65," + code;
              code10Byte = code10Byte == string.Empty ? "65" : code10Byte + ",65";
              break;
            case "b":
              code = code == string.Empty ? "66" : "66," + code;
              code10Byte = code10Byte == string.Empty ? "66" : code10Byte + ",66";
              break;
            case "c":
              code = code == string.Empty ? "67" : "67," + code;
              code10Byte = code10Byte == string.Empty ? "67" : code10Byte + ",67";
              break;
            case "d":
              code = code == string.Empty ? "68" : "68," + code;
              code10Byte = code10Byte == string.Empty ? "68" : code10Byte + ",68";
              break;
            case "e":
              code = code == string.Empty ? "69" : "69," + code;
              code10Byte = code10Byte == string.Empty ? "69" : code10Byte + ",69";
              break;
            case "f":
              code = code == string.Empty ? "70" : "70," + code;
              code10Byte = code10Byte == string.Empty ? "70" : code10Byte + ",70";
              break;
            case "g":
              code = code == string.Empty ? "71" : "71," + code;
              code10Byte = code10Byte == string.Empty ? "71" : code10Byte + ",71";
              break;
            case "h":
              code = code == string.Empty ? "72" : "72," + code;
              code10Byte = code10Byte == string.Empty ? "72" : code10Byte + ",72";
              break;
            case "i":
              code = code == string.Empty ? "73" : "73," + code;
              code10Byte = code10Byte == string.Empty ? "73" : code10Byte + ",73";
              break;
            case "j":
              code = code == string.Empty ? "74" : "74," + code;
              code10Byte = code10Byte == string.Empty ? "74" : code10Byte + ",74";
              break;
            case "k":
              code = code == string.Empty ? "75" : "75," + code;
              code10Byte = code10Byte == string.Empty ? "75" : code10Byte + ",75";
              break;
            case "l":
              code = code == string.Empty ? "76" : "76," + code;
              code10Byte = code10Byte == string.Empty ? "76" : code10Byte + ",76";
              break;
            case "m":
              code = code == string.Empty ? "77" : "77," + code;
              code10Byte = code10Byte == string.Empty ? "77" : code10Byte + ",77";
              break;
            case "n":
              code = code == string.Empty ? "78" : "78," + code;
              code10Byte = code10Byte == string.Empty ? "78" : code10Byte + ",78";
              break;
            case "o":
              code = code == string.Empty ? "79" : "79," + code;
              code10Byte = code10Byte == string.Empty ? "79" : code10Byte + ",79";
              break;
            case "p":
              code = code == string.Empty ? "80" : "80," + code;
              code10Byte = code10Byte == string.Empty ? "80" : code10Byte + ",80";
              break;
            case "q":
              code = code == string.Empty ? "81" : "81," + code;
              code10Byte = code10Byte == string.Empty ? "81" : code10Byte + ",81";
              break;
            case "r":
              code = code == string.Empty ? "82" : "82," + code;
              code10Byte = code10Byte == string.Empty ? "82" : code10Byte + ",82";
              break;
            case "s":
              code = code == string.Empty ? "83" : "83," + code;
              code10Byte = code10Byte == string.Empty ? "83" : code10Byte + ",83";
              break;
            case "t":
              code = code == string.Empty ? "84" : "84," + code;
              code10Byte = code10Byte == string.Empty ? "84" : code10Byte + ",84";
              break;
            case "u":
              code = code == string.Empty ? "85" : "85," + code;
              code10Byte = code10Byte == string.Empty ? "85" : code10Byte + ",85";
              break;
            case "v":
              code = code == string.Empty ? "86" : "86," + code;
              code10Byte = code10Byte == string.Empty ? "86" : code10Byte + ",86";
              break;
            case "w":
              code = code == string.Empty ? "87" : "87," + code;
              code10Byte = code10Byte == string.Empty ? "87" : code10Byte + ",87";
              break;
            case "x":
              code = code == string.Empty ? "88" : "88," + code;
              code10Byte = code10Byte == string.Empty ? "88" : code10Byte + ",88";
              break;
            case "y":
              code = code == string.Empty ? "89" : "89," + code;
              code10Byte = code10Byte == string.Empty ? "89" : code10Byte + ",89";
              break;
            case "z":
              code = code == string.Empty ? "90" : "90," + code;
              code10Byte = code10Byte == string.Empty ? "90" : code10Byte + ",90";
              break;
            // The braces, the bar and the tilde close the table with 91 to 94.
            case "{":
              code = code == string.Empty ? "91" : "91," + code;
              code10Byte = code10Byte == string.Empty ? "91" : code10Byte + ",91";
              break;
            case "|":
              code = code == string.Empty ? "92" : "92," + code;
              code10Byte = code10Byte == string.Empty ? "92" : code10Byte + ",92";
              break;
            case "}":
              code = code == string.Empty ? "93" : "93," + code;
              code10Byte = code10Byte == string.Empty ? "93" : code10Byte + ",93";
              break;
            case "~":
              code = code == string.Empty ? "94" : "94," + code;
              code10Byte = code10Byte == string.Empty ? "94" : code10Byte + ",94";
              break;
          }
          // Code is refreshed after every character, so it already holds the complete list when
          // the loop ends. A character with no case leaves code10Byte, and therefore Code,
          // unchanged.
          Code = code10Byte;
        }
      }
    }
  }
}
