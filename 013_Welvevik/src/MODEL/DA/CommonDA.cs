using System;
using System.Globalization;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Shared helpers of the model layer: Shamsi dates, number formatting, times and text.
    /// Built into Welvevik.Model because the plain data classes (InvoiceItemData, ComScalePort) call it.
    /// </summary>
    public class CommonDA
    {
        public CommonDA()
        {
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
            string myNumber = "";
            myZeroNumber = myZeroNumber.Replace('/', '.');
            decimal value = decimal.Parse(myZeroNumber, CultureInfo.InvariantCulture);

            myZeroNumber = string.Format(CultureInfo.InvariantCulture, "{0:N6}", value);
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
            if (value == 0)
            {
                return "0";
            }
            bool flag = false;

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


            if (myNumber.Substring(myNumber.Length - 1) == "." || myNumber.Substring(myNumber.Length - 1) == "/")
            {
                myNumber = myNumber.Substring(0, myNumber.Length - 1);
            }

            return myNumber.Replace(".", "/");

        }

        /// <summary> متدی که تاریخ میلادی را به شمسی
        /// تبدیل می کند </summary>
        /// <param name="MiladiDate">تاریخ میلادی ورودی</param>
        /// <returns> returns a string</returns>
        /// <summary> as FixedMyNumber, with '.' as the decimal mark </summary>
        public string FixedMyNumber_Dot(string myZeroNumber)
        {
            return FixedMyNumber(myZeroNumber).Replace("/", ".");
        }

        /// <summary> متدی که تاریخ میلادی را به شمسی
        /// تبدیل می کند </summary>
        /// <param name="MiladiDate">تاریخ میلادی ورودی</param>
        /// <returns> returns a string</returns>
        public string MiladiToShamsi(DateTime MiladiDate)
        {
            return PersianDateLibrary.MiladiToShamsi.GetShamsiDate(MiladiDate);
        }

        /// <summary> یک تاریخ شمسی را از نظر درست بودن بررسی می کند </summary>
        /// <param name="ShamsiDate">تاریخ شمسی برای بررسی</param>
        /// <returns> returns a bool</returns>
        public bool ShamsiDateIsTrue(string ShamsiDate)
        {
            bool myFlag = false;
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            try
            {
                int PersianYear = Convert.ToInt32(ShamsiDate.Substring(0, 4));
                int PersianMonth = Convert.ToInt32(ShamsiDate.Substring(5, 2));
                int PersianDay = Convert.ToInt32(ShamsiDate.Substring(8, 2));

                System.DateTime Tat_Miladi = persianCalendar.ToDateTime(PersianYear, PersianMonth, PersianDay, 0, 0, 0, 0);
                myFlag = true;
            }
            catch (Exception ex)
            {
                myFlag = false;
            }
            return myFlag;
        }

        /// <summary> متدی که تاریخ شمسی را به میلادی تبدیل می کند </summary>
        /// <param name="ShamsiDate">تاریخ شمسی ورودی</param>
        /// <returns> returns a DateTime</returns>
        public DateTime ShamsiToMiladi(string ShamsiDate)
        {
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
            return EllaLin.MyClass.GetFigures(x);
        }

        /// <summary> یک متد برای تعیین تعداد اعشار به تعداد روی در نظر گرفته شده است </summary>
        /// <param name="text1">Input parameter.</param>
        /// <returns> returns a string</returns>
        public string RetFormatStringOfTedad(string text1)
        {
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

            string Format = string.Format("{0:N6}", MyValue);
            Convert.ToDecimal(Format);
            string tmp = MyValue.ToString();
            if (tmp.IndexOf('/') > 0)
            {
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
            return Convert.ToDecimal(Format);

        }
        /// <summary> متدی برای بازگرداندن ساعت </summary>
        /// <returns> returns a string</returns>
        public string CurrentTimeLong()
        {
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

        public string CurrentTimeLong_AmPm()
        {
            string AmPm = "قبل از ظهر";
            DateTime now = DateTime.Now;
            string hh = Convert.ToString(now.Hour);
            string mi = Convert.ToString(now.Minute);
            string ss = Convert.ToString(now.Second);

            if (Convert.ToInt32(hh) > 12)
            {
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
            string myS = "";
            System.Globalization.PersianCalendar MyPC = new System.Globalization.PersianCalendar();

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

        private static readonly string[] MonthNames = { "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور", "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند" };
        private static readonly string[] FaslNames = { "بهار", "تابستان", "پاییز", "زمستان" };
        // Index 0 is Saturday, the first day of the Persian week
        private static readonly string[] DayNames = { "شنبه", "یکشنبه", "دوشنبه", "سه شنبه", "چهارشنبه", "پنجشنبه", "جمعه" };

        /// <summary> MiladiToShamsi of a date that may be missing; "" for none </summary>
        public string MiladiToShamsiifNull(DateTime? MiladiDate)
        {
            if (MiladiDate == null)
                return "";
            return MiladiToShamsi(MiladiDate.Value);
        }

        public int GetShamsiYear(DateTime MiladiDate)
        {
            return new PersianCalendar().GetYear(MiladiDate);
        }

        public int GetShamsiMonth(DateTime MiladiDate)
        {
            return new PersianCalendar().GetMonth(MiladiDate);
        }

        public int GetShamsiDay(DateTime MiladiDate)
        {
            return new PersianCalendar().GetDayOfMonth(MiladiDate);
        }

        /// <summary> Shamsi month of the date, 1 (Farvardin) to 12 (Esfand) </summary>
        public int SayMonthIndex(DateTime MiladiDate)
        {
            return GetShamsiMonth(MiladiDate);
        }

        public string SayMonthName(DateTime MiladiDate)
        {
            return MonthNames[SayMonthIndex(MiladiDate) - 1];
        }

        /// <summary> Shamsi season of the date, 1 (spring) to 4 (winter) </summary>
        public int SayFaslIndex(DateTime MiladiDate)
        {
            return (SayMonthIndex(MiladiDate) - 1) / 3 + 1;
        }

        public string SayFaslName(DateTime MiladiDate)
        {
            return FaslNames[SayFaslIndex(MiladiDate) - 1];
        }

        /// <summary> Day of the Persian week, 1 (Saturday) to 7 (Friday) </summary>
        public int RetIndexDayOfWeak(DateTime MiladiDate)
        {
            return ((int)MiladiDate.DayOfWeek + 1) % 7 + 1;
        }

        public string RetDayOfWeak(DateTime MiladiDate)
        {
            return DayNames[RetIndexDayOfWeak(MiladiDate) - 1];
        }

        /// <summary>
        /// 1 when the text is a valid arithmetic expression (numbers, + - * /, brackets), 0 when not.
        /// </summary>
        public int CheckingOfMathFormula(string formula)
        {
            if (string.IsNullOrWhiteSpace(formula))
                return 0;
            foreach (char c in formula)
            {
                if (!(char.IsDigit(c) || c == '.' || c == '+' || c == '-' || c == '*' || c == '/' || c == '(' || c == ')' || char.IsWhiteSpace(c)))
                    return 0;
            }
            try
            {
                new System.Data.DataTable().Compute(formula, "");
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary> Writes Arabic Yeh and Kaf as the Persian letters, so the same word is stored one way </summary>
        public string SafeFarsiStr(string str)
        {
            if (str == null)
                return str;
            return str.Replace('\u064A', '\u06CC').Replace('\u0643', '\u06A9');
        }

        /// <summary>
        /// A 13-digit EAN code from up to 12 digits: left-padded with zeros to 12, then the EAN-13
        /// check digit (odd places times 1, even places times 3, counted from the left).
        /// </summary>
        public string CreateEAN13Barcode(string code12)
        {
            string body = (code12 ?? "").Trim().PadLeft(12, '0');
            int sum = 0;
            for (int i = 0; i < 12; i++)
                sum += (body[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return body + ((10 - sum % 10) % 10).ToString();
        }

        public string ReverseString(string str)
        {
            char[] chars = str.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }

        /// <summary>
        /// Iranian national code (کد ملی): ten digits, not all the same; the last digit is the check digit,
        /// from the first nine weighted 10..2, sum modulo 11: below 2 the remainder itself, otherwise 11 less it.
        /// </summary>
        public bool Check_NationCode(string nationCode)
        {
            if (nationCode == null || nationCode.Length != 10)
                return false;
            foreach (char c in nationCode)
                if (c < '0' || c > '9')
                    return false;
            if (nationCode.Replace(nationCode[0].ToString(), "") == "")
                return false;
            int sum = 0;
            for (int i = 0; i < 9; i++)
                sum += (nationCode[i] - '0') * (10 - i);
            int remainder = sum % 11;
            int check = nationCode[9] - '0';
            return remainder < 2 ? check == remainder : check == 11 - remainder;
        }

        /// <summary>
        /// Iranian national id of a company (شناسه ملی): eleven digits; the tenth digit plus 2 is added to each
        /// of the first ten, weighted 29,27,23,19,17 (twice), sum modulo 11 (10 counts as 0) is the last digit.
        /// </summary>
        public bool Check_ShenasehMelli(string shenasehMelli)
        {
            if (shenasehMelli == null || shenasehMelli.Length != 11)
                return false;
            foreach (char c in shenasehMelli)
                if (c < '0' || c > '9')
                    return false;
            int[] weights = { 29, 27, 23, 19, 17, 29, 27, 23, 19, 17 };
            int add = (shenasehMelli[9] - '0') + 2;
            int sum = 0;
            for (int i = 0; i < 10; i++)
                sum += ((shenasehMelli[i] - '0') + add) * weights[i];
            int remainder = sum % 11;
            if (remainder == 10)
                remainder = 0;
            return remainder == shenasehMelli[10] - '0';
        }

        /// <summary>
        /// Status of a Windows service ("Running", "Stopped", ...) after waiting up to timeoutMilliseconds for a
        /// pending state to settle; the error text when the service cannot be read.
        /// </summary>
        public static string ServiceStatus(string serviceName, int timeoutMilliseconds)
        {
            try
            {
                using (var service = new System.ServiceProcess.ServiceController(serviceName))
                {
                    var status = service.Status;
                    if (status == System.ServiceProcess.ServiceControllerStatus.StartPending)
                        status = WaitFor(service, System.ServiceProcess.ServiceControllerStatus.Running, timeoutMilliseconds);
                    else if (status == System.ServiceProcess.ServiceControllerStatus.StopPending)
                        status = WaitFor(service, System.ServiceProcess.ServiceControllerStatus.Stopped, timeoutMilliseconds);
                    return status.ToString();
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Starts a Windows service; "" when it started (or was running), else the error text. With
        /// waitForRunning it waits up to timeoutMilliseconds for the Running state.
        /// </summary>
        public static string StartService(string serviceName, int timeoutMilliseconds, bool waitForRunning)
        {
            try
            {
                using (var service = new System.ServiceProcess.ServiceController(serviceName))
                {
                    if (service.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                        return "";
                    service.Start();
                    if (waitForRunning)
                        WaitFor(service, System.ServiceProcess.ServiceControllerStatus.Running, timeoutMilliseconds);
                    return "";
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>Stops a Windows service and waits up to timeoutMilliseconds; "" on success, else the error text.</summary>
        public static string StopService(string serviceName, int timeoutMilliseconds)
        {
            try
            {
                using (var service = new System.ServiceProcess.ServiceController(serviceName))
                {
                    if (service.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                        return "";
                    service.Stop();
                    WaitFor(service, System.ServiceProcess.ServiceControllerStatus.Stopped, timeoutMilliseconds);
                    return "";
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private static System.ServiceProcess.ServiceControllerStatus WaitFor(System.ServiceProcess.ServiceController service,
            System.ServiceProcess.ServiceControllerStatus status, int timeoutMilliseconds)
        {
            try
            {
                service.WaitForStatus(status, TimeSpan.FromMilliseconds(timeoutMilliseconds));
            }
            catch (System.ServiceProcess.TimeoutException)
            {
            }
            service.Refresh();
            return service.Status;
        }

        /// <summary>
        /// Reads a value under HKEY_LOCAL_MACHINE\subKey: 0 when read (value set), -1 when the key is missing,
        /// 1 when the value is missing or the registry cannot be read.
        /// </summary>
        public int ReadConfig(string subKey, string valueName, out string value)
        {
            value = "";
            try
            {
                using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subKey, false))
                {
                    if (key == null)
                        return -1;
                    object v = key.GetValue(valueName);
                    if (v == null)
                        return 1;
                    value = Convert.ToString(v);
                    return 0;
                }
            }
            catch (Exception)
            {
                return 1;
            }
        }

        /// <summary>Writes a value under HKEY_LOCAL_MACHINE\subKey; false when the registry refuses it.</summary>
        public bool WriteConfig(string subKey, string valueName, string value)
        {
            try
            {
                using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subKey, true))
                {
                    if (key == null)
                        return false;
                    key.SetValue(valueName, value);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Creates (or overwrites) HKEY_CURRENT_USER\SOFTWARE\keyName\valueName; false when refused.</summary>
        public bool CreateNewValue(string keyName, string valueName, string value)
        {
            try
            {
                using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\" + keyName))
                {
                    key.SetValue(valueName, value);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
