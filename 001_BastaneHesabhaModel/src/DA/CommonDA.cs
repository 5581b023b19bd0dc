/*
 * Shared helpers for the data layer. They cover a last-id lookup against SQL Server, number
 * formatting and Persian number spelling for display, conversion between Gregorian, Persian and
 * Hijri dates, and wall-clock time strings. Only ReturnLastId touches the database, through a
 * command and connection that each instance creates once and reuses. The other methods share no
 * state with each other and work only on their arguments or the current clock. Throughout, '/'
 * marks the decimal point in number text and separates year, month and day in date text, so
 * callers pass and receive strings in that form.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BastaneHesabha.Model.DA
{

    public class CommonDA
    {
        /// <summary>
        /// One command bound to one connection for the life of the instance. Each database call
        /// rewrites the command text and opens and closes the connection itself, so calls on the
        /// same instance must not overlap.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;

        public CommonDA()
        {
            this.m_sqlcommand = new SqlCommand();
            this.m_sqlconn = new SqlConnection();
            // The connection string is read from the home page form's static field when the
            // instance is built, so a later change to that field reaches only instances created
            // afterwards.
            this.m_sqlconn.ConnectionString = WinUI.Forms.HomePageForm._ConSTR;
            m_sqlcommand.Connection = m_sqlconn;
        }

        /// <summary>
        /// Runs a fixed query for the highest MessageId in the Messages table and returns it as an
        /// int. If the reader yields no row, the starting value of 1 is returned.
        /// </summary>
        public int ReturnLastId(string TableName)
        {
            int theLastId = 1;
            m_sqlcommand.CommandType = CommandType.Text;
            // ISNULL turns the NULL that MAX gives on an empty table into 1. An empty table and a
            // table whose largest id is 1 therefore both return 1.
            m_sqlcommand.CommandText = "SELECT     ISNULL(MAX(MessageId), 1) AS LastId  FROM      Messages ";

            // Clearing parameters keeps any left over from an earlier use of the shared command
            // away from this parameterless query.
            m_sqlcommand.Parameters.Clear();
            // The connection is opened before the try, so if Open throws, the finally block is
            // never entered and nothing is left to close.
            this.m_sqlconn.Open();
            SqlDataReader dr = null;
            try
            {
                dr = m_sqlcommand.ExecuteReader();
                if (dr.Read())
                {
                    theLastId = Convert.ToInt32(dr["LastId"]);
                }
            }
            finally
            {
                // dr is still null here when ExecuteReader threw. Otherwise the reader is closed
                // before its connection.
                if (dr != null)
                    dr.Close();
                this.m_sqlconn.Close();
            }
            return theLastId;
        }

        public enum myEnum
        {
            None = 0,
            Kol = 5
        }


        /// <summary> متدی که برای تبدیل کردن اعداد صفت انتهایی مورد نیاز است </summary>
        /// <param name="myZeroNumber"></param>تعداد روی یا حجم
        /// <returns> returns a string</returns>
        public string FixedMyNumber(string myZeroNumber)
        {
            // Turns a number written with '/' or '.' as its decimal point into display text with
            // at most six decimals, trailing zeros dropped and '/' as the point; zero gives "0".
            // Trace for "1234/5": it becomes "1234.5", is formatted as "1,234.500000", is trimmed
            // to "1,234.5", and "1,234/5" is returned. The group separators written by N6 stay in
            // the result.
            string myNumber = "";
            // Parsing uses the invariant culture, so after this replace '.' is the only accepted
            // decimal point. Text that is not a valid number makes decimal.Parse throw.
            myZeroNumber = myZeroNumber.Replace('/', '.');
            decimal value = decimal.Parse(myZeroNumber, System.Globalization.CultureInfo.InvariantCulture);

            // Under the invariant culture, N6 always writes a '.' followed by six fractional
            // digits, so the trimming loop below always has a non-zero character or the point to
            // stop at.
            myZeroNumber = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N6}", value);
            // For negative values, a trailing '-' is moved to the front and a trailing '+' is
            // removed. Text that does not end in a sign is left unchanged.
            if (value < 0)
            {
                if (myZeroNumber.Substring(myZeroNumber.Length - 1) == "-")
                {
                    myZeroNumber = "-" + myZeroNumber.Substring(0, myZeroNumber.Length - 1);
                }
                if (myZeroNumber.Substring(myZeroNumber.Length - 1) == "+")
                {
                    myZeroNumber = myZeroNumber.Substring(0, myZeroNumber.Length - 1);
                }
            }
            // Zero returns early as "0", whatever form the input had.
            if (value == 0)
            {
                return "0";
            }
            bool flag = false;

            // Looks for a decimal point. Only text that contains one is trimmed, because cutting
            // trailing zeros from a whole number would change its value.
            for (int i = 0; i < myZeroNumber.Length; i++)
            {
                if (myZeroNumber.Substring(i, 1) == "." || myZeroNumber.Substring(i, 1) == "/")
                {
                    flag = true;
                    break;
                }
            }

            if (flag == true)
            {

                // Walks back from the end and keeps everything up to the last character that is
                // not '0'. With "12.000000" it stops at the point, giving "12."; with
                // "1,234.500000" it stops at '5', giving "1,234.5".
                for (int i = myZeroNumber.Length; i > 0; i += -1)
                {
                    //اگر می خواهید به صفر اعشاری نمایش داده شود حتما باید آن صفر به این مکان اضافه شود.
                    if (myZeroNumber.Substring(i - 1, 1) != "." || myZeroNumber.Substring(i - 1, 1) != "/")
                    {
                        if (myZeroNumber.Substring(i - 1, 1) != "0")
                        {
                            myNumber = myZeroNumber.Substring(0, i);
                            break;
                        }
                    }
                    else
                    {

                        myNumber = myZeroNumber.Substring(0, i);
                        break;
                    }
                }
            }
            else
            {
                myNumber = myZeroNumber;

            }


            // A point left at the end by the trim (as in "12.") is removed, so whole values come
            // out with no separator.
            if (myNumber.Substring(myNumber.Length - 1) == "." || myNumber.Substring(myNumber.Length - 1) == "/")
            {
                myNumber = myNumber.Substring(0, myNumber.Length - 1);
            }

            // '.' is turned back into '/' for display, while ',' group separators are kept.
            return myNumber.Replace(".", "/");

        }

        /// <summary> متدی که تاریخ میلادی را به شمسی
        /// تبدیل می کند </summary>
        /// <param name="MiladiDate">تاریخ میلادی ورودی</param>
        /// <returns> returns a string</returns>
        public string MiladiToShamsi(DateTime MiladiDate)
        {
            // Reads year, month and day from PersianCalendar and zero-pads month and day to two
            // digits. The result has the form yyyy/MM/dd, which ShamsiDateIsTrue and
            // ShamsiToMiladi read back by fixed position.
            System.Globalization.PersianCalendar MyPC = new System.Globalization.PersianCalendar();
            string year = MyPC.GetYear(MiladiDate).ToString();
            string month = MyPC.GetMonth(MiladiDate).ToString();
            if (month.Length == 1)
                month = "0" + month;
            string day = MyPC.GetDayOfMonth(MiladiDate).ToString();
            if (day.Length == 1)
                day = "0" + day;
            string ShamsiDate = year + "/" + month + "/" + day;
            return ShamsiDate;
        }

        /// <summary> یک تاریخ شمسی را از نظر درست بودن بررسی می کند </summary>
        /// <param name="ShamsiDate">تاریخ شمسی برای بررسی</param>
        /// <returns> returns a bool</returns>
        public bool ShamsiDateIsTrue(string ShamsiDate)
        {
            // Returns true only when the text names a real Persian calendar day.
            bool myFlag = false;
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            try
            {
                // The date is read by fixed position: year from characters 0–3, month from 5–6 and
                // day from 8–9. The text must be laid out like yyyy/MM/dd, and the separator
                // characters themselves are not checked.
                int PersianYear = Convert.ToInt32(ShamsiDate.Substring(0, 4));
                int PersianMonth = Convert.ToInt32(ShamsiDate.Substring(5, 2));
                int PersianDay = Convert.ToInt32(ShamsiDate.Substring(8, 2));

                // ToDateTime throws for a day that does not exist in that Persian month, such as
                // day 31 of month 7 or day 30 of month 12 in a common year. The converted value is
                // only used as this test.
                System.DateTime Tat_Miladi = persianCalendar.ToDateTime(PersianYear, PersianMonth, PersianDay, 0, 0, 0, 0);
                myFlag = true;
            }
            catch (Exception ex)
            {
                // Any exception gives false. This includes text too short for Substring, parts
                // that are not digits, and out-of-range values.
                myFlag = false;
            }
            return myFlag;
        }

        /// <summary> متدی که تاریخ شمسی را به میلادی تبدیل می کند </summary>
        /// <param name="ShamsiDate">تاریخ شمسی ورودی</param>
        /// <returns> returns a DateTime</returns>
        public DateTime ShamsiToMiladi(string ShamsiDate)
        {
            // Uses the same fixed-position parse as ShamsiDateIsTrue but without a guard, so
            // malformed or impossible dates throw to the caller. The returned DateTime is at
            // midnight.
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            int PersianYear = Convert.ToInt32(ShamsiDate.Substring(0, 4));
            int PersianMonth = Convert.ToInt32(ShamsiDate.Substring(5, 2));
            int PersianDay = Convert.ToInt32(ShamsiDate.Substring(8, 2));

            return persianCalendar.ToDateTime(PersianYear, PersianMonth, PersianDay, 0, 0, 0, 0);
        }

        /// <summary> عدد ورودی را به حروف تبدیل می نمایید </summary>
        /// <param name="x">عدد ورودی</param>
        /// <returns> returns a string</returns>

        public string GetFigures(string x)
        {
            // Drops any fraction toward zero before spelling, so "12.9" is spelled as "12".
            // double.Parse reads the text with the current culture.
            x = Convert.ToString(Math.Truncate(double.Parse(x)));
            string tmps;
            // Word tables indexed by digit. i holds units 0–9, j holds the teens 10–19 by their
            // last digit, k holds the tens from 20 up by tens digit, and l holds the hundreds by
            // hundreds digit; k[0], k[1] and l[0] stay null.
            var i = new string[11];
            var j = new string[11];
            var k = new string[11];
            var l = new string[11];

            i[0] = "صفر";
            i[1] = "يك";
            i[2] = "دو";
            i[3] = "سه";
            i[4] = "چهار";
            i[5] = "پنج";
            i[6] = "شش";
            i[7] = "هفت";
            i[8] = "هشت";
            i[9] = "نه";

            j[0] = "ده";
            j[1] = "يازده";
            j[2] = "دوازده";
            j[3] = "سيزده";
            j[4] = "چهارده";
            j[5] = "پانزده";
            j[6] = "شانزده";
            j[7] = "هفده";
            j[8] = "هجده";
            j[9] = "نوزده";

            k[2] = "بيست";
            k[3] = "سي";
            k[4] = "چهل";
            k[5] = "پنجاه";
            k[6] = "شصت";
            k[7] = "هفتاد";
            k[8] = "هشتاد";
            k[9] = "نود";

            l[1] = "يكصد";
            l[2] = "دويست";
            l[3] = "سيصد";
            l[4] = "چهارصد";
            l[5] = "پانصد";
            l[6] = "ششصد";
            l[7] = "هفتصد";
            l[8] = "هشتصد";
            l[9] = "نهصد";

            // Scale words for thousand, million, billion and trillion.
            string myH = "هزار";
            string myHH = "هزار";
            string myM = "ميليون";
            string myB = "ميليارد";
            string myBB = "ميليارد";
            string myT = "تريليون";

            string s = x;

            tmps = "";

            // Chooses the spelling by digit count. Each case spells its leading digits, appends
            // the scale word, and adds " و " plus the recursively spelled lower digits when those
            // are not all zero. A length outside 1 to 15, including an empty string, matches no
            // case and returns only the padding spaces.
            switch (s.Length)
            {
                case 1:
                    {
                        if ((x != ""))
                        {
                            tmps = i[Convert.ToInt32(x)];
                        }
                        break;
                    }

                case 2:
                    {
                        // Two digits: with a tens digit of 2 or more, the tens word is followed by
                        // " و " and the unit word when the unit is not zero. A tens digit of 1
                        // picks the teen word instead. Trace for "25": tmps becomes " و  پنج " and
                        // then "بيست و  پنج ".
                        if ((Int32.Parse(s.Substring(s.Length - 1, 1))) > 0 & Convert.ToDouble(s.Substring(0, 1)) > 1)
                        {
                            x = Convert.ToString(Convert.ToDouble(s.Substring(s.Length - 1, 1)));
                            tmps = " و " + GetFigures(x);
                        }
                        if (Convert.ToDouble(s.Substring(0, 1)) > 1)
                        {
                            tmps = k[Convert.ToInt32(s.Substring(0, 1))] + tmps;
                        }
                        if (Convert.ToDouble(s.Substring(0, 1)) == 1)
                            tmps = j[Convert.ToInt32(s.Substring(s.Length - 1, 1))];
                        break;
                    }


                case 3:
                    {
                        if (Convert.ToDouble(s.Substring(s.Length - 2, 2)) > 0)
                        {
                            x = Convert.ToString(Convert.ToDouble(s.Substring(s.Length - 2, 2)));
                            tmps = " و " + GetFigures(x);
                        }
                        tmps = l[(int)Math.Round(Convert.ToDouble(s.Substring(0, 1)))] + tmps;
                        break;
                    }

                case 4:
                    {
                        // Four and five digits: the last three digits are spelled as the tail and
                        // the leading one or two as the count of thousands. Trace for "1500": the
                        // tail is " و  پانصد " and the head is " يك ", giving " يك هزار و  پانصد
                        // ".
                        if (Convert.ToDouble(s.Substring(s.Length - 3, 3)) > 0)
                        {
                            x = Convert.ToString(Convert.ToDouble(s.Substring(s.Length - 3, 3)));
                            tmps = " و " + GetFigures(x);
                        }
                        x = Convert.ToString(Convert.ToDouble(s.Substring(0, 1)));
                        tmps = GetFigures(x) + myH + tmps;
                        break;
                    }



                case 5:
                    {
                        if (Convert.ToDouble(s.Substring(s.Length - 3, 3)) > 0)
                        {
                            x = Convert.ToString(Convert.ToDouble(s.Substring(s.Length - 3, 3)));
                            tmps = " و " + GetFigures(x);
                        }
                        x = Convert.ToString(Convert.ToDouble(s.Substring(0, 2)));
                        tmps = GetFigures(x) + myH + tmps;
                        break;
                    }


                case 6:
                    {
                        // Six digits: when the last five digits are zero (for example "300000"),
                        // the result is the hundreds word followed by " هزار". Otherwise the first
                        // three digits are spelled as the count of thousands, and a non-zero last
                        // three as the tail.
                        if (Convert.ToInt32(s.Substring(s.Length - 5, 5)) != 0)
                        {
                            if (Convert.ToInt32(s.Substring(s.Length - 3, 3)) > 0)
                            {
                                x = Convert.ToString(Convert.ToInt32(s.Substring(s.Length - 3, 3)));
                                tmps = " و " + GetFigures(x);
                            }
                            x = Convert.ToString(Convert.ToDouble(s.Substring(0, 3)));
                            tmps = GetFigures(x) + myH + tmps;
                        }
                        else
                        {
                            tmps = l[(int)Math.Round(Convert.ToDouble(s.Substring(0, 1)))] + " " + myHH;
                        }

                        break;
                    }


                case 7:
                    {
                        // Seven to nine digits: the last six digits form the tail and the leading
                        // one to three digits the count of millions.
                        if (Convert.ToInt32(s.Substring(s.Length - 6, 6)) > 0)
                        {
                            x = Convert.ToString(Convert.ToInt32(s.Substring(s.Length - 6, 6)));
                            tmps = " و " + GetFigures(x);
                        }
                        x = Convert.ToString(Convert.ToDouble(s.Substring(0, 1)));
                        tmps = GetFigures(x) + myM + tmps;
                        break;
                    }


                case 8:
                    {
                        if (Convert.ToInt32(s.Substring(s.Length - 6, 6)) > 0)
                        {
                            x = Convert.ToString(Convert.ToInt32(s.Substring(s.Length - 6, 6)));
                            tmps = " و " + GetFigures(x);
                        }
                        x = Convert.ToString(Convert.ToDouble(s.Substring(0, 2)));
                        tmps = GetFigures(x) + myM + tmps;
                        break;
                    }


                case 9:
                    {
                        if (Convert.ToInt32(s.Substring(s.Length - 6, 6)) > 0)
                        {
                            x = Convert.ToString(Convert.ToInt32(s.Substring(s.Length - 6, 6)));
                            tmps = " و " + GetFigures(x);
                        }
                        x = Convert.ToString(Convert.ToDouble(s.Substring(0, 3)));
                        tmps = GetFigures(x) + myM + tmps;
                        break;
                    }


                case 10:
                    {
                        // Ten to twelve digits: the last nine digits form the tail and the leading
                        // one to three digits the count of billions. Nine digits always fit in
                        // Int32, so the tail can be parsed that way.
                        if (Convert.ToInt32(s.Substring(s.Length - 9, 9)) > 0)
                        {
                            x = Convert.ToString(Convert.ToInt32(s.Substring(s.Length - 9, 9)));
                            tmps = " و " + GetFigures(x);
                        }
                        x = Convert.ToString(Convert.ToDouble(s.Substring(0, 1)));
                        tmps = GetFigures(x) + myB + tmps;
                        break;
                    }


                case 11:
                    {
                        if (Convert.ToInt32(s.Substring(s.Length - 9, 9)) > 0)
                        {
                            x = Convert.ToString(Convert.ToInt32(s.Substring(s.Length - 9, 9)));
                            tmps = " و " + GetFigures(x);
                        }
                        x = Convert.ToString(Convert.ToDouble(s.Substring(0, 2)));
                        tmps = GetFigures(x) + myB + tmps;
                        break;
                    }


                case 12:
                    {
                        if ((Int32.Parse(s.Substring(s.Length - 9, 9))) > 0)
                        {
                            x = s.Substring(s.Length - 9, 9);
                            tmps = " و " + GetFigures(x);
                        }
                        x = Convert.ToString(Convert.ToDouble(s.Substring(0, 3)));
                        tmps = GetFigures(x) + myBB + tmps;
                        break;
                    }


                case 13:
                    {
                        // Thirteen to fifteen digits: the last twelve digits form the tail and the
                        // leading one to three digits the count of trillions. The tail is compared
                        // as a double because twelve digits can exceed Int32.
                        if (Convert.ToDouble(s.Substring(s.Length - 12, 12)) > 0)
                        {
                            x = s.Substring(s.Length - 12, 12);
                            tmps = " و " + GetFigures(x);
                        }
                        x = Convert.ToString(Convert.ToDouble(s.Substring(0, 1)));
                        tmps = GetFigures(x) + myT + tmps;
                        break;
                    }


                case 14:
                    {
                        if (Convert.ToDouble(s.Substring(s.Length - 12, 12)) > 0)
                        {
                            x = s.Substring(s.Length - 12, 12);
                            tmps = " و " + GetFigures(x);
                        }
                        x = Convert.ToString(Convert.ToDouble(s.Substring(0, 2)));
                        tmps = GetFigures(x) + myT + tmps;
                        break;
                    }


                case 15:
                    {
                        if (Convert.ToDouble(s.Substring(s.Length - 12, 12)) > 0)
                        {
                            x = s.Substring(s.Length - 12, 12);
                            tmps = " و " + GetFigures(x);
                        }
                        x = Convert.ToString(Convert.ToDouble(s.Substring(0, 3)));
                        tmps = GetFigures(x) + myT + tmps;
                        break;
                    }

            }

            // Every result, recursive ones included, gets a space on each side, which is why
            // joined parts carry doubled spaces.
            return " " + tmps + " ";

        }

        /// <summary> یک متد برای تعیین تعداد اعشار به تعداد روی در نظر گرفته شده است </summary>
        /// <param name="text1">Input parameter.</param>
        /// <returns> returns a string</returns>
        public string RetFormatStringOfTedad(string text1)
        {
            // Returns a numeric format string chosen from the digits right after the '/': "000"
            // gives N0, otherwise a leading "00" gives N2, otherwise a leading "0" gives N1, and
            // anything else gives N3. For "4/250" the first digit is '2', so N3 is returned. At
            // least three characters must follow the '/', or Substring throws; without a '/',
            // IndexOf returns -1 and the checks read the start of the text.
            string Format;
            Format = "N3";
            if (text1.Substring(text1.IndexOf('/') + 1, 3) == "000")
            {
                Format = "N0";
            }
            else if (text1.Substring(text1.IndexOf('/') + 1, 2) == "00")
            {
                Format = "N2";
            }
            else if (text1.Substring(text1.IndexOf('/') + 1, 1) == "0")
            {
                Format = "N1";
            }


            return Format;
        }
        /// <summary> یک متد برای تعیین تعداد اعشار به حجم در نظر گرفته شده است </summary>
        /// <param name="text1">Input parameter.</param>
        /// <returns> returns a string</returns>
        public string RetFormatStringOfValue(string text1)
        {

            string Format;
            // Picks the fewest decimals that keep every non-zero digit of a six-digit fraction
            // after '/', by finding the longest run of trailing zeros. For "3/250000" the last
            // four digits are "0000", so N2 is returned. Six characters must follow the '/', or
            // Substring throws.
            Format = "N6";

            if (text1.Substring(text1.IndexOf('/') + 1, 6) == "000000")
            {
                Format = "N0";
            }
            else if (text1.Substring(text1.IndexOf('/') + 2, 5) == "00000")
            {
                Format = "N1";
            }
            else if (text1.Substring(text1.IndexOf('/') + 3, 4) == "0000")
            {
                Format = "N2";
            }
            else if (text1.Substring(text1.IndexOf('/') + 4, 3) == "000")
            {
                Format = "N3";
            }
            else if (text1.Substring(text1.IndexOf('/') + 5, 2) == "00")
            {
                Format = "N4";
            }
            else if (text1.Substring(text1.IndexOf('/') + 6, 1) == "0")
            {
                Format = "N5";
            }
            else
            {
                Format = "N6";
            }

            return Format;

        }

        /// <summary> یک دسیمال را به رشته قالب بندی شده تبدیل می کند </summary>
        /// <param name="MyValue">decimal ورودی از یک </param>
        /// <returns> returns a decimal</returns>

        public decimal RetFormatStringOfDecimal(decimal MyValue)
        {

            // Returns the value rounded to the number of decimals it actually uses, up to six. It
            // does this by formatting with an N format and parsing the text back with the current
            // culture.
            string Format = string.Format("{0:N6}", MyValue);
            Convert.ToDecimal(Format);
            // decimal.ToString keeps trailing zeros from the value's scale, so 12.3400 prints four
            // fractional digits. The fraction is found by looking for '/', so the digit-count
            // branches run only when the current culture writes '/' as its decimal separator.
            // Otherwise the value is formatted with N0 and rounded to a whole number.
            string tmp = MyValue.ToString();
            if (tmp.IndexOf('/') > 0)
            {
                // Switches on how many fractional digits were written, and each case picks the N
                // format that ends at the last non-zero digit. For "12/3400" (four digits) the
                // last two are "00", so N2 gives 12/34. More than six digits match no case, so the
                // N6 text from the start is parsed instead, rounding to six decimals.
                switch (tmp.Length - tmp.IndexOf('/') - 1)
                {
                    case 6:
                        if (tmp.Substring(tmp.IndexOf('/') + 1, 6) == "000000")
                        {
                            Format = string.Format("{0:N0}", MyValue);
                        }
                        else if (tmp.Substring(tmp.IndexOf('/') + 2, 5) == "00000")
                        {
                            Format = string.Format("{0:N1}", MyValue);
                        }
                        else if (tmp.Substring(tmp.IndexOf('/') + 3, 4) == "0000")
                        {
                            Format = string.Format("{0:N2}", MyValue);
                        }
                        else if (tmp.Substring(tmp.IndexOf('/') + 4, 3) == "000")
                        {
                            Format = string.Format("{0:N3}", MyValue);
                        }
                        else if (tmp.Substring(tmp.IndexOf('/') + 5, 2) == "00")
                        {
                            Format = string.Format("{0:N4}", MyValue);
                        }
                        else if (tmp.Substring(tmp.IndexOf('/') + 6, 1) == "0")
                        {
                            Format = string.Format("{0:N5}", MyValue);
                        }
                        else
                        {
                            Format = string.Format("{0:N6}", MyValue);
                        }

                        break;
                    case 5:
                        if (tmp.Substring(tmp.IndexOf('/') + 1, 5) == "00000")
                        {
                            Format = string.Format("{0:N0}", MyValue);
                        }
                        else if (tmp.Substring(tmp.IndexOf('/') + 2, 4) == "0000")
                        {
                            Format = string.Format("{0:N1}", MyValue);
                        }
                        else if (tmp.Substring(tmp.IndexOf('/') + 3, 3) == "000")
                        {
                            Format = string.Format("{0:N2}", MyValue);
                        }
                        else if (tmp.Substring(tmp.IndexOf('/') + 4, 2) == "00")
                        {
                            Format = string.Format("{0:N3}", MyValue);
                        }
                        else if (tmp.Substring(tmp.IndexOf('/') + 5, 1) == "0")
                        {
                            Format = string.Format("{0:N4}", MyValue);
                        }
                        else
                        {
                            Format = string.Format("{0:N5}", MyValue);
                        }

                        break;
                    case 4:
                        if (tmp.Substring(tmp.IndexOf('/') + 1, 4) == "0000")
                        {
                            Format = string.Format("{0:N0}", MyValue);
                        }
                        else if (tmp.Substring(tmp.IndexOf('/') + 2, 3) == "000")
                        {
                            Format = string.Format("{0:N1}", MyValue);
                        }
                        else if (tmp.Substring(tmp.IndexOf('/') + 3, 2) == "00")
                        {
                            Format = string.Format("{0:N2}", MyValue);
                        }
                        else if (tmp.Substring(tmp.IndexOf('/') + 4, 1) == "0")
                        {
                            Format = string.Format("{0:N3}", MyValue);
                        }
                        else
                        {
                            Format = string.Format("{0:N4}", MyValue);
                        }
                        break;
                    case 3:
                        if (tmp.Substring(tmp.IndexOf('/') + 1, 3) == "000")
                        {
                            Format = string.Format("{0:N0}", MyValue);
                        }
                        else if (tmp.Substring(tmp.IndexOf('/') + 2, 2) == "00")
                        {
                            Format = string.Format("{0:N1}", MyValue);
                        }
                        else if (tmp.Substring(tmp.IndexOf('/') + 3, 1) == "0")
                        {
                            Format = string.Format("{0:N2}", MyValue);
                        }
                        else
                        {
                            Format = string.Format("{0:N3}", MyValue);
                        }
                        break;
                    case 2:
                        if (tmp.Substring(tmp.IndexOf('/') + 1, 2) == "00")
                        {
                            Format = string.Format("{0:N0}", MyValue);
                        }
                        else if (tmp.Substring(tmp.IndexOf('/') + 2, 1) == "0")
                        {
                            Format = string.Format("{0:N1}", MyValue);
                        }
                        else
                        {
                            Format = string.Format("{0:N2}", MyValue);
                        }
                        break;
                    case 1:
                        if (tmp.Substring(tmp.IndexOf('/') + 1, 1) == "0")
                        {
                            Format = string.Format("{0:N0}", MyValue);
                        }
                        else
                        {
                            Format = string.Format("{0:N1}", MyValue);
                        }
                        break;

                }
            }
            else
            {
                Format = string.Format("{0:N0}", MyValue);
                return Convert.ToDecimal(Format);
            }
            // N formats insert group separators, which Convert.ToDecimal accepts when parsing back
            // under the same culture.
            return Convert.ToDecimal(Format);

        }
        /// <summary> متدی برای بازگرداندن ساعت </summary>
        /// <returns> returns a string</returns>
        public string CurrentTimeLong()
        {
            // Builds the current local time as HH:mm:ss on a 24-hour clock by zero-padding each
            // part to two digits; 9:05:30 gives "09:05:30".
            DateTime now = DateTime.Now;
            string hh = Convert.ToString(now.Hour);
            string mi = Convert.ToString(now.Minute);
            string ss = Convert.ToString(now.Second);

            if (hh.Length == 1)
            {
                hh = "0" + hh;
            }
            if (hh.Length == 0)
            {
                hh = "00";
            }
            if (mi.Length == 1)
            {
                mi = "0" + mi;
            }
            if (mi.Length == 0)
            {
                mi = "00";
            }
            if (ss.Length == 1)
            {
                ss = "0" + ss;
            }
            if (ss.Length == 0)
            {
                ss = "00";
            }

            return hh + ":" + mi + ":" + ss;

        }

        /// <summary>
        /// Same parts as CurrentTimeLong on a 12-hour clock, followed by three spaces and a Persian
        /// before-noon or after-noon label. Hours 13–23 drop by 12 and take the after-noon label,
        /// and 12 keeps its value with that label. Hour 0 stays "00" with the before-noon label.
        /// 15:07:09 gives "03:07:09" plus the after-noon label.
        /// </summary>
        public string CurrentTimeLong_AmPm()
        {
            string AmPm = "قبل از ظهر";
            DateTime now = DateTime.Now;
            string hh = Convert.ToString(now.Hour);
            string mi = Convert.ToString(now.Minute);
            string ss = Convert.ToString(now.Second);

            if (Convert.ToInt32(hh) >= 12)
            {
                if (Convert.ToInt32(hh) > 12)
                    hh = (Convert.ToInt32(hh) - 12).ToString();
                AmPm = "بعد از ظهر";
            }

            if (hh.Length == 1)
            {
                hh = "0" + hh;
            }
            if (hh.Length == 0)
            {
                hh = "00";
            }
            if (mi.Length == 1)
            {
                mi = "0" + mi;
            }
            if (mi.Length == 0)
            {
                mi = "00";
            }
            if (ss.Length == 1)
            {
                ss = "0" + ss;
            }
            if (ss.Length == 0)
            {
                ss = "00";
            }

            return hh + ":" + mi + ":" + ss + "   " + AmPm;

        }


        /// <summary> متدی که تاریخ میلادی را به قمری
        /// تبدیل می کند </summary>
        /// <param name="MiladiDate">تاریخ میلادی ورودی</param>
        /// <returns> returns a string</returns>
        public string MiladiToGhamari(DateTime MiladiDate)
        {

            // Same yyyy/MM/dd layout as MiladiToShamsi, but read from HijriCalendar. That calendar
            // computes the Hijri date arithmetically, so it can differ by a day from a calendar
            // based on observation.
            System.Globalization.HijriCalendar MyPC = new System.Globalization.HijriCalendar();
            string Year = MyPC.GetYear(MiladiDate).ToString();
            string Month = MyPC.GetMonth(MiladiDate).ToString();
            if (Month.Length == 1)
                Month = "0" + Month;
            string Day = MyPC.GetDayOfMonth(MiladiDate).ToString();
            if (Day.Length == 1)
                Day = "0" + Day;
            string ShamsiDate = Year + "/" + Month + "/" + Day;
            return ShamsiDate;

        }

        /// <summary> متدی که تاریخ میلادی را به شمسی با حروف تبدیل می کند </summary>
        /// <param name="MiladiDate">تاریخ میلادی ورودی</param>
        /// <returns> returns a string</returns>
        public string MiladiToShamsiString(DateTime MiladiDate)
        {
            // Builds the weekday name, the two-digit day, the Persian month name and the year,
            // joined by " , " separators. The month names carry a leading space, so two spaces
            // follow the first comma.
            string myS = "";
            System.Globalization.PersianCalendar MyPC = new System.Globalization.PersianCalendar();

            // The weekday does not depend on the calendar, so PersianCalendar.GetDayOfWeek gives
            // the same day as DateTime.DayOfWeek.
            var _day = MyPC.GetDayOfWeek(MiladiDate);
            switch (_day)
            {
                case DayOfWeek.Friday:
                    myS = "جمعه ";
                    break;
                case DayOfWeek.Monday:
                    myS = "دوشنبه ";
                    break;
                case DayOfWeek.Saturday:
                    myS = "شنبه ";
                    break;
                case DayOfWeek.Sunday:
                    myS = "یکشنبه ";
                    break;
                case DayOfWeek.Thursday:
                    myS = "پنج شنبه ";
                    break;
                case DayOfWeek.Tuesday:
                    myS = "سه شنبه ";
                    break;
                case DayOfWeek.Wednesday:
                    myS = "چهار شنبه ";
                    break;
            }


            int day = MyPC.GetDayOfMonth(MiladiDate);
            string d = day.ToString();
            if (d.Length == 1)
                d = "0" + d;
            myS = myS + d + " , ";

            // PersianCalendar months run 1 to 12, and their names are appended in calendar order.
            int month = MyPC.GetMonth(MiladiDate);
            switch (month)
            {
                case 1:
                    myS += " فروردین";
                    break;
                case 2:
                    myS += " اردیبهشت";
                    break;
                case 3:
                    myS += " خرداد";
                    break;
                case 4:
                    myS += " تیر";
                    break;
                case 5:
                    myS += " مرداد";
                    break;
                case 6:
                    myS += " شهریور";
                    break;
                case 7:
                    myS += " مهر";
                    break;
                case 8:
                    myS += " آبان";
                    break;
                case 9:
                    myS += " آذر";
                    break;
                case 10:
                    myS += " دی";
                    break;
                case 11:
                    myS += " بهمن";
                    break;
                case 12:
                    myS += " اسفند";
                    break;

            }
            myS += " , ";
            int year = MyPC.GetYear(MiladiDate);
            string y = year.ToString();

            myS += y;

            return myS;

        }

        /// <summary> متدی که تاریخ میلادی را به قمری با حروف تبدیل می کند </summary>
        /// <param name="MiladiDate">تاریخ میلادی ورودی</param>
        /// <returns> returns a string</returns>
        public string MiladiToGhamariString(DateTime MiladiDate)
        {
            // Same layout as MiladiToShamsiString, with the day, month name and year taken from
            // HijriCalendar and Hijri month names.
            string myS = "";
            System.Globalization.HijriCalendar MyPC = new System.Globalization.HijriCalendar();

            var _day = MyPC.GetDayOfWeek(MiladiDate);
            switch (_day)
            {
                case DayOfWeek.Friday:
                    myS = "جمعه ";
                    break;
                case DayOfWeek.Monday:
                    myS = "دوشنبه ";
                    break;
                case DayOfWeek.Saturday:
                    myS = "شنبه ";
                    break;
                case DayOfWeek.Sunday:
                    myS = "یکشنبه ";
                    break;
                case DayOfWeek.Thursday:
                    myS = "پنج شنبه ";
                    break;
                case DayOfWeek.Tuesday:
                    myS = "سه شنبه ";
                    break;
                case DayOfWeek.Wednesday:
                    myS = "چهار شنبه ";
                    break;
            }


            int day = MyPC.GetDayOfMonth(MiladiDate);
            string d = day.ToString();
            if (d.Length == 1)
                d = "0" + d;
            myS = myS + d + " , ";

            int month = MyPC.GetMonth(MiladiDate);
            switch (month)
            {
                case 1:
                    myS += " محرم";
                    break;
                case 2:
                    myS += " صفر";
                    break;
                case 3:
                    myS += " ربیع الاول";
                    break;
                case 4:
                    myS += " ربیع الثانی";
                    break;
                case 5:
                    myS += " جمادی الاول";
                    break;
                case 6:
                    myS += " جمادی الثانی";
                    break;
                case 7:
                    myS += " رجب";
                    break;
                case 8:
                    myS += " شعبان";
                    break;
                case 9:
                    myS += " رمضان";
                    break;
                case 10:
                    myS += " شوال";
                    break;
                case 11:
                    myS += " ذیقعده";
                    break;
                case 12:
                    myS += " ذیحجه";
                    break;

            }
            myS += " , ";
            int year = MyPC.GetYear(MiladiDate);
            string y = year.ToString();

            myS += y;
            return myS;

        }
        /// <summary> متدی که تاریخ میلادی را تبدیل به رشته تاریخ می کند </summary>
        /// <param name="MiladiDate">تاریخ میلادی ورودی</param>
        /// <returns> returns a string</returns>
        public string MiladidateString(DateTime MiladiDate)
        {
            // Writes the English weekday (the DayOfWeek enum name), the unpadded day, the English
            // month name and the year. The trailing space after each month name plus the leading
            // space of " , " leaves two spaces before the second comma.
            string myS = "";
            myS = myS + MiladiDate.DayOfWeek.ToString() + " , " + MiladiDate.Day.ToString() + " ";

            int month = MiladiDate.Month;
            switch (month)
            {
                case 1:
                    myS += "January ";
                    break;
                case 2:
                    myS += "February ";
                    break;
                case 3:
                    myS += "March ";
                    break;
                case 4:
                    myS += "April ";
                    break;
                case 5:
                    myS += "May ";
                    break;
                case 6:
                    myS += "June ";
                    break;
                case 7:
                    myS += "July ";
                    break;
                case 8:
                    myS += "August ";
                    break;
                case 9:
                    myS += "September ";
                    break;
                case 10:
                    myS += "October ";
                    break;
                case 11:
                    myS += "November ";
                    break;
                case 12:
                    myS += "December ";
                    break;

            }

            myS += " , " + MiladiDate.Year.ToString();

            return myS;

        }

    }
}
