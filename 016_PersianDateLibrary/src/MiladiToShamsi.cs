/*
 * Turns a Gregorian DateTime into a Persian-calendar date string, and turns a decimal into text
 * with trailing zeros trimmed and a slash as the decimal mark. The two static methods share no
 * state and can be called in any order.
 */
using System;
using System.Globalization;

namespace PersianDateLibrary
{
    public static class MiladiToShamsi
    {
        /* date function that get datetime-> miladi date and then return shamsi date type:string*/
        public static string GetShamsiDate(DateTime MiladiDate)
        {
            PersianCalendar p = new PersianCalendar();
            string year = p.GetYear(MiladiDate).ToString();

            string month = p.GetMonth(MiladiDate).ToString();

            // Single-digit months and days get a leading zero, so the result reads like
            // 1402/03/07, while the year is written unpadded.
            if (month.Length == 1) month = "0" + month;
            string day = p.GetDayOfMonth(MiladiDate).ToString();

            if (day.Length == 1) day = "0" + day;
            return year + "/" + month + "/" + day;

        }
        /* fixed number function that return a number that have special character */
        public static string FixedMyNumber(decimal myZeroNumber1)
        {
            //Variables
            string strXReturn = "";
            string strMyReturnFormat = myZeroNumber1.ToString(CultureInfo.InvariantCulture);

            strMyReturnFormat = strMyReturnFormat.Replace('/', '.');
            decimal myNumber = decimal.Parse(strMyReturnFormat, CultureInfo.InvariantCulture);
            // N6 always writes six decimals and, with the invariant culture, uses a comma group
            // separator and a dot decimal mark, so the output does not depend on thread culture.
            strMyReturnFormat = string.Format(CultureInfo.InvariantCulture, "{0:N6}", myNumber);

            if (myNumber < decimal.Zero)
            {
                if (strMyReturnFormat.Substring(strMyReturnFormat.Length - 1) == "-")
                    strMyReturnFormat = "-" + strMyReturnFormat.Substring(0, strMyReturnFormat.Length - 1);
                if (strMyReturnFormat.Substring(strMyReturnFormat.Length - 1) == "+")
                    strMyReturnFormat = strMyReturnFormat.Substring(0, strMyReturnFormat.Length - 1);
            }

            // Zero returns "0" at once and skips the trimming below.
            if (myNumber == decimal.Zero)
            {
                return "0";
            }
            else
            {
                bool boolChecker = false;
                // This scan looks for a decimal mark before any trailing zeros are trimmed.
                for (int t = 0; t < strMyReturnFormat.Length; t++)
                {
                    if (strMyReturnFormat.Substring(t, 1) == "." || strMyReturnFormat.Substring(t, 1) == "/")
                    {
                        boolChecker = true;
                        break;
                    }
                }

                if (boolChecker)
                {
                    // Scanning from the end, the string is cut just after the last character that
                    // is not "0". For 1234.5, "1,234.500000" becomes "1,234.5", and for 12,
                    // "12.000000" becomes "12.".
                    for (int w = strMyReturnFormat.Length; w > 0; w--)
                    {
                        if (strMyReturnFormat.Substring(w - 1, 1) != "." || strMyReturnFormat.Substring(w - 1, 1) != "/")
                        {
                            if (strMyReturnFormat.Substring(w - 1, 1) != "0")
                            {
                                strXReturn = strMyReturnFormat.Substring(0, w);
                                break;
                            }
                        }
                        else
                        {
                            strXReturn = strMyReturnFormat.Substring(0, w);
                            break;
                        }
                    }
                }
                else
                    strXReturn = strMyReturnFormat;

                // A decimal mark left at the end, as in "12.", is dropped, which gives "12".
                if (strXReturn.Substring(strXReturn.Length - 1) == "." || strXReturn.Substring(strXReturn.Length - 1) == "/")
                    strXReturn = strXReturn.Substring(0, strXReturn.Length - 1);
                // The dot is swapped for a slash, so "1,234.5" comes back as "1,234/5" and -0.25
                // as "-0/25". The comma group separator stays.
                return strXReturn.Replace(".", "/");
            }
        }
    }


}
