/*
 * Turns a DateTime into Persian-calendar text, normalizes decimal number strings, and spells the
 * integer part of a number in Persian words. The methods are independent statics and share no
 * state. FixedMyNumber and FixedMyNumber_Dot run the same normalization steps and differ only in
 * whether the decimal point comes out as '/' or '.'. GetFigures recurses: each case splits the
 * digit string into a leading group and a remainder, spells both through further calls, and joins
 * them with a scale word and a connector.
 */
using System;
using System.Globalization;

namespace EllaLin
{
    public class Placeholder
    {
    }

    public static class MyClass
    {
        /// <summary>
        /// Builds year/month/day from PersianCalendar parts. D2 pads month and day to two digits,
        /// while the year is written without padding.
        /// </summary>
        public static string GetShamsiDate(DateTime dt)
        {
            PersianCalendar pr = new PersianCalendar();

            return $@"{pr.GetYear(dt)}/{pr.GetMonth(dt).ToString("D2")}/{pr.GetDayOfMonth(dt).ToString("D2")}";
        }

        /// <summary>
        /// Normalizes a number string: it drops the sign, rounds to six decimals, trims trailing
        /// fractional zeros and writes the decimal point as '/'. Group separators from the N6
        /// format stay in the result.
        /// </summary>
        public static string FixedMyNumber(string myZeroNumber)
        {
            // A null argument throws NullReferenceException here. Blank or whitespace-only input
            // returns "0" without parsing.
            myZeroNumber = myZeroNumber.Trim();
            if (myZeroNumber == "")
            {
                return "0";
            }

            // Input may use '/' as its decimal point, and signs are stripped, so "-3/5" becomes
            // "3.5" and the result is never negative.
            myZeroNumber = myZeroNumber.Replace('/', '.').Replace("-", "").Replace("+", "");

            // The invariant culture makes '.' the decimal point whatever the thread culture is.
            // Text that is still not a number throws FormatException.
            decimal x = decimal.Parse(myZeroNumber, CultureInfo.InvariantCulture);
            x = Math.Abs(x);

            // Zero returns early. A tiny value such as 0.0000001 passes this check but formats as
            // "0.000000", and the trimming below reduces that to "0".
            if (x == 0) { return "0"; }

            // N6 fixes six decimals and adds group separators, which stay in the result; with the
            // invariant culture, 1234.5 becomes "1,234.500000".
            myZeroNumber = String.Format(CultureInfo.InvariantCulture, "{0:N6}", x);

            string Retval_MyNumber = "";
            bool is_decimal = false;
            // Looks for a point in the formatted text. Only when one is found are trailing zeros
            // trimmed; otherwise the text is used whole.
            for (int i = 0; i < myZeroNumber.Length; i++)
            {
                if (myZeroNumber.Substring(i, 1) == "." || myZeroNumber.Substring(i, 1) == "/")
                {
                    is_decimal = true;
                    break;
                }
            }
            if (is_decimal)
            {
                // Walks back from the end and stops at the first character that is not '0' or at
                // the point, keeping everything up to it. "1,234.500000" gives "1,234.5" and
                // "12.000000" gives "12.".
                for (int i = myZeroNumber.Length; i > 0; i--)
                {
                    if ((myZeroNumber.Substring(i - 1, 1) == "." || myZeroNumber.Substring(i - 1, 1) == "/"))
                    {
                        Retval_MyNumber = myZeroNumber.Substring(0, i);
                        break;
                    }
                    else if ((myZeroNumber.Substring(i - 1, 1) != "0"))
                    {
                        Retval_MyNumber = myZeroNumber.Substring(0, i);
                        break;
                    }
                    else
                    {
                        continue;
                    }
                }
            }
            else
            {
                Retval_MyNumber = myZeroNumber;
            }
            // Drops the point left dangling when the whole fraction was zeros, so "12." becomes
            // "12".
            if (Retval_MyNumber.Substring(Retval_MyNumber.Length - 1) == "." || Retval_MyNumber.Substring(Retval_MyNumber.Length - 1) == "/")
            {
                Retval_MyNumber = Retval_MyNumber.Substring(0, Retval_MyNumber.Length - 1);
            }
            // Every '.' becomes '/', so 1234.5 comes out as "1,234/5".
            return Retval_MyNumber.Replace(".", "/");
        }

        /// <summary>
        /// Runs the same pipeline as FixedMyNumber but keeps '.' as the decimal point, so "2/50"
        /// returns "2.5" and 1234.5 returns "1,234.5".
        /// </summary>
        public static string FixedMyNumber_Dot(string myZeroNumber)
        {
            myZeroNumber = myZeroNumber.Trim();
            if (myZeroNumber == "")
            {
                return "0";
            }

            myZeroNumber = myZeroNumber.Replace('/', '.').Replace("-", "").Replace("+", "");

            decimal x = decimal.Parse(myZeroNumber, CultureInfo.InvariantCulture);
            x = Math.Abs(x);

            if (x == 0) { return "0"; }

            myZeroNumber = String.Format(CultureInfo.InvariantCulture, "{0:N6}", x);

            string Retval_MyNumber = "";
            bool is_decimal = false;
            for (int i = 0; i < myZeroNumber.Length; i++)
            {
                if (myZeroNumber.Substring(i, 1) == "." || myZeroNumber.Substring(i, 1) == "/")
                {
                    is_decimal = true;
                    break;
                }
            }
            if (is_decimal)
            {
                for (int i = myZeroNumber.Length; i > 0; i--)
                {
                    if ((myZeroNumber.Substring(i - 1, 1) == "." || myZeroNumber.Substring(i - 1, 1) == "/"))
                    {
                        Retval_MyNumber = myZeroNumber.Substring(0, i);
                        break;
                    }
                    else if ((myZeroNumber.Substring(i - 1, 1) != "0"))
                    {
                        Retval_MyNumber = myZeroNumber.Substring(0, i);
                        break;
                    }
                    else
                    {
                        continue;
                    }
                }
            }
            else
            {
                Retval_MyNumber = myZeroNumber;
            }
            if (Retval_MyNumber.Substring(Retval_MyNumber.Length - 1) == "." || Retval_MyNumber.Substring(Retval_MyNumber.Length - 1) == "/")
            {
                Retval_MyNumber = Retval_MyNumber.Substring(0, Retval_MyNumber.Length - 1);
            }
            return Retval_MyNumber;
        }

        /// <summary>
        /// Spells the integer part of a numeric string in Persian words, for numbers of up to
        /// fifteen digits. The result is padded with a space at each end.
        /// </summary>
        public static string GetFigures(string x)
        {
            // double.Parse here uses the current culture. Truncation removes the fraction, so only
            // integer digits reach the switch; for "1234.9" in a culture with '.' as the
            // separator, x becomes "1234".
            x = Convert.ToString(Math.Truncate(double.Parse(x)));

            string finalChararacter, new_Char;
            // The arrays have 11 slots, but only some indices are filled. Yakan is indexed by a
            // single digit 0–9, Dahkan by the units digit when the tens digit is 1, Sadkan by tens
            // digits 2–9, and Sesad by hundreds digits 1–9.
            string[] Yakan = new string[11];

            string[] Dahkan = new string[11];
            string[] Sadkan = new string[11];
            string[] Sesad = new string[11];

            Yakan[0] = "صفر";
            Yakan[1] = "يك";
            Yakan[2] = "دو";
            Yakan[3] = "سه";
            Yakan[4] = "چهار";
            Yakan[5] = "پنج";
            Yakan[6] = "شش";
            Yakan[7] = "هفت";
            Yakan[8] = "هشت";
            Yakan[9] = "نه";
            Dahkan[0] = "ده";
            Dahkan[1] = "يازده";
            Dahkan[2] = "دوازده";
            Dahkan[3] = "سيزده";
            Dahkan[4] = "چهارده";
            Dahkan[5] = "پانزده";
            Dahkan[6] = "شانزده";
            Dahkan[7] = "هفده";
            Dahkan[8] = "هجده";
            Dahkan[9] = "نوزده";
            Sadkan[2] = "بيست";
            Sadkan[3] = "سي";
            Sadkan[4] = "چهل";
            Sadkan[5] = "پنجاه";
            Sadkan[6] = "شصت";
            Sadkan[7] = "هفتاد";
            Sadkan[8] = "هشتاد";
            Sadkan[9] = "نود";
            Sesad[1] = "يكصد";
            Sesad[2] = "دويست";
            Sesad[3] = "سيصد";
            Sesad[4] = "چهارصد";
            Sesad[5] = "پانصد";
            Sesad[6] = "ششصد";
            Sesad[7] = "هفتصد";
            Sesad[8] = "هشتصد";
            Sesad[9] = "نهصد";
            // Scale words appended after a leading group. hezar and hezari hold the same text, as
            // do milert and milerti.
            string hezar = "هزار";
            string hezari = "هزار";
            string milion = "ميليون";
            string milert = "ميليارد";
            string milerti = "ميليارد";
            string trilion = "تريليون";

            string Retval_Figure = "";
            // Each case is chosen by the digit count. A length outside 1–15 matches no case,
            // leaving Retval_Figure empty, so the method returns a single space.
            switch (x.Length)
            {
                case 1:
                    if (x != "")
                    {
                        Retval_Figure = Yakan[Convert.ToInt32(x)];
                    }
                    break;

                // For 25, the units 5 are spelled first as " و " plus their word, then Sadkan[2]
                // is put in front. For 20, only Sadkan[2] is used. For 10–19, the Dahkan entry
                // replaces anything built before it.
                case 2:
                    if (int.Parse(x.Substring(x.Length - 1, 1)) > 0 && Convert.ToDouble(x.Substring(0, 1)) > 1)
                    {
                        new_Char = Convert.ToString(Convert.ToDouble(x.Substring(x.Length - 1, 1)));

                        Retval_Figure = " و " + GetFigures(new_Char);
                    }
                    if (Convert.ToDouble(x.Substring(0, 1)) > 1)
                    {
                        Retval_Figure = Sadkan[Convert.ToInt32(x.Substring(0, 1))] + Retval_Figure;
                    }
                    if (Convert.ToDouble(x.Substring(0, 1)) == 1)
                    {
                        Retval_Figure = Dahkan[Convert.ToInt32(x.Substring(x.Length - 1, 1))];
                    }



                    break;

                // The last two digits are spelled recursively only if they are non-zero, so 300
                // gives Sesad[3] alone and 305 gives Sesad[3] followed by " و " and the word for
                // 5.
                case 3:
                    if (Convert.ToDouble(x.Substring(x.Length - 2, 2)) > 0)
                    {
                        new_Char = Convert.ToString(Convert.ToDouble(x.Substring(x.Length - 2, 2)));

                        Retval_Figure = " و " + GetFigures(new_Char);
                    }
                    Retval_Figure = Sesad[Convert.ToInt32(Math.Round(Convert.ToDouble(x.Substring(0, 1))))] + Retval_Figure;

                    break;

                // For four and five digits, the last three digits are the remainder and the first
                // one or two digits are spelled before hezar. Converting through double strips
                // leading zeros, so 2045 recurses on "45".
                case 4:
                    if (Convert.ToDouble(x.Substring(x.Length - 3, 3)) > 0)
                    {
                        new_Char = Convert.ToString(Convert.ToDouble(x.Substring(x.Length - 3, 3)));
                        Retval_Figure = " و " + GetFigures(new_Char);
                    }

                    new_Char = Convert.ToString(Convert.ToDouble(x.Substring(0, 1)));
                    Retval_Figure = GetFigures(new_Char) + hezar + Retval_Figure;

                    break;

                case 5:
                    if (Convert.ToDouble(x.Substring(x.Length - 3, 3)) > 0)
                    {
                        new_Char = Convert.ToString(Convert.ToDouble(x.Substring(x.Length - 3, 3)));
                        Retval_Figure = " و " + GetFigures(new_Char);
                    }
                    new_Char = Convert.ToString(Convert.ToDouble(x.Substring(0, 2)));
                    Retval_Figure = GetFigures(new_Char) + hezar + Retval_Figure;

                    break;

                // When any of the last five digits is non-zero, the number is split into a
                // three-digit thousands group and a three-digit remainder.
                case 6:
                    if (Convert.ToInt32(x.Substring(x.Length - 5, 5)) != 0)
                    {
                        if (Convert.ToInt32(x.Substring(x.Length - 3, 3)) > 0)
                        {
                            new_Char = Convert.ToString(Convert.ToInt32(x.Substring(x.Length - 3, 3)));
                            Retval_Figure = " و " + GetFigures(new_Char);
                        }
                        new_Char = Convert.ToString(Convert.ToDouble(x.Substring(0, 3)));
                        Retval_Figure = GetFigures(new_Char) + hezar + Retval_Figure;
                    }
                    else
                    {
                        // Reached only for values like 300000, where the last five digits are
                        // zero. These are spelled directly as the hundreds word, a space, and the
                        // thousands word.
                        Retval_Figure = Sesad[Convert.ToInt32(Math.Round(Convert.ToDouble(x.Substring(0, 1))))] + " " + hezari;
                    }
                    break;

                // Millions take the first one to three digits as the leading group and the last
                // six digits as the remainder.
                case 7:
                    if (Convert.ToInt32(x.Substring(x.Length - 6, 6)) > 0)
                    {
                        new_Char = Convert.ToString(Convert.ToInt32(x.Substring(x.Length - 6, 6)));
                        Retval_Figure = " و " + GetFigures(new_Char);
                    }

                    new_Char = Convert.ToString(Convert.ToDouble(x.Substring(0, 1)));
                    Retval_Figure = GetFigures(new_Char) + milion + Retval_Figure;

                    break;

                case 8:
                    if (Convert.ToInt32(x.Substring(x.Length - 6, 6)) > 0)
                    {
                        new_Char = Convert.ToString(Convert.ToInt32(x.Substring(x.Length - 6, 6)));
                        Retval_Figure = " و " + GetFigures(new_Char);
                    }
                    new_Char = Convert.ToString(Convert.ToDouble(x.Substring(0, 2)));
                    Retval_Figure = GetFigures(new_Char) + milion + Retval_Figure;

                    break;

                case 9:
                    if (Convert.ToInt32(x.Substring(x.Length - 6, 6)) > 0)
                    {
                        new_Char = Convert.ToString(Convert.ToInt32(x.Substring(x.Length - 6, 6)));
                        Retval_Figure = " و " + GetFigures(new_Char);
                    }
                    new_Char = Convert.ToString(Convert.ToDouble(x.Substring(0, 3)));
                    Retval_Figure = GetFigures(new_Char) + milion + Retval_Figure;

                    break;

                // Billions use a nine-digit remainder. Its largest value, 999,999,999, still fits
                // in an int, so Convert.ToInt32 is enough here.
                case 10:
                    if (Convert.ToInt32(x.Substring(x.Length - 9, 9)) > 0)
                    {
                        new_Char = Convert.ToString(Convert.ToInt32(x.Substring(x.Length - 9, 9)));
                        Retval_Figure = " و " + GetFigures(new_Char);
                    }
                    new_Char = Convert.ToString(Convert.ToDouble(x.Substring(0, 1)));
                    Retval_Figure = GetFigures(new_Char) + milert + Retval_Figure;

                    break;

                case 11:
                    if (Convert.ToInt32(x.Substring(x.Length - 9, 9)) > 0)
                    {
                        new_Char = Convert.ToString(Convert.ToInt32(x.Substring(x.Length - 9, 9)));
                        Retval_Figure = " و " + GetFigures(new_Char);
                    }
                    new_Char = Convert.ToString(Convert.ToDouble(x.Substring(0, 2)));
                    Retval_Figure = GetFigures(new_Char) + milert + Retval_Figure;

                    break;

                // Here the remainder is passed as the raw nine-character substring, leading zeros
                // included, so the recursive call always lands in the nine-digit case.
                case 12:
                    if (int.Parse(x.Substring(x.Length - 9, 9)) > 0)
                    {
                        new_Char = x.Substring(x.Length - 9, 9);
                        Retval_Figure = " و " + GetFigures(new_Char);
                    }
                    new_Char = Convert.ToString(Convert.ToDouble(x.Substring(0, 3)));
                    Retval_Figure = GetFigures(new_Char) + milerti + Retval_Figure;

                    break;

                // A twelve-digit remainder can exceed int range, so the trillion cases test it
                // with double.Parse and pass the raw substring on.
                case 13:
                    if (double.Parse(x.Substring(x.Length - 12, 12)) > 0)
                    {
                        new_Char = x.Substring(x.Length - 12, 12);
                        Retval_Figure = " و " + GetFigures(new_Char);
                    }
                    new_Char = Convert.ToString(Convert.ToDouble(x.Substring(0, 1)));
                    Retval_Figure = GetFigures(new_Char) + trilion + Retval_Figure;

                    break;

                case 14:
                    if (double.Parse(x.Substring(x.Length - 12, 12)) > 0)
                    {
                        new_Char = x.Substring(x.Length - 12, 12);
                        Retval_Figure = " و " + GetFigures(new_Char);
                    }
                    new_Char = Convert.ToString(Convert.ToDouble(x.Substring(0, 2)));
                    Retval_Figure = GetFigures(new_Char) + trilion + Retval_Figure;

                    break;

                case 15:
                    if (double.Parse(x.Substring(x.Length - 12, 12)) > 0)
                    {
                        new_Char = x.Substring(x.Length - 12, 12);
                        Retval_Figure = " و " + GetFigures(new_Char);
                    }
                    new_Char = Convert.ToString(Convert.ToDouble(x.Substring(0, 3)));
                    Retval_Figure = GetFigures(new_Char) + trilion + Retval_Figure;

                    break;
            }
            // The padding space at each end is what separates joined pieces, for example a digit
            // word from the hezar that follows it. Replace collapses the double spaces created at
            // joins: for 25 the inner text "بيست و  پنج " comes out as " بيست و پنج ".
            return $@" {Retval_Figure} ".Replace("  ", " ");
        }
    }
}
