/*
 * Formats the current local time and converts between DateTime values and Persian-calendar date
 * strings with System.Globalization.PersianCalendar. The class holds no state, so any method can
 * be called on any instance.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;


namespace Welvevik.MODEL.DA.MyClient
{
    public class MyClient_CommonDA
    {
        public MyClient_CommonDA()
        {

        }

        /// <summary>
        /// Returns the local time as HH:mm:ss on a 24-hour clock, padding each part below 10 with a
        /// zero. For example, 9:05:07 gives "09:05:07".
        /// </summary>
        public string CurrentTimeLong()
        {
            DateTime now = DateTime.Now;
            string Hour = Convert.ToString(now.Hour);
            string Min = Convert.ToString(now.Minute);
            string Sec = Convert.ToString(now.Second);

            if (Hour.Length == 1)
            {
                Hour = "0" + Hour;
            }
            if (Hour.Length == 0)
            {
                Hour = "00";
            }

            if (Min.Length == 1)
            {
                Min = "0" + Min;
            }
            if (Min.Length == 0)
            {
                Min = "00";
            }

            if (Sec.Length == 1)
            {
                Sec = "0" + Sec;
            }
            if (Sec.Length == 0)
            {
                Sec = "00";
            }
            return Hour + ":" + Min + ":" + Sec;
        }

        // MiladiToShamsi(DateTime.Now)
        public string MiladiToShamsi(DateTime MiladiDate)
        {
            // The year is left unpadded, while month and day are padded to two digits. Year 1389,
            // month 3, day 7 therefore becomes "1389/03/07".
            PersianCalendar calendar = new PersianCalendar();
            string CurrentYear = calendar.GetYear(MiladiDate).ToString();
            string CurrentMonth = calendar.GetMonth(MiladiDate).ToString();
            if (CurrentMonth.Length == 1)
            {
                CurrentMonth = "0" + CurrentMonth;
            }
            string CurrentDay = calendar.GetDayOfMonth(MiladiDate).ToString();
            if (CurrentDay.Length == 1)
            {
                CurrentDay = "0" + CurrentDay;
            }
            return CurrentYear + "/" + CurrentMonth + "/" + CurrentDay;
        }

        //ShamsiToMiladi("1389/11/04")
        public DateTime ShamsiToMiladi(string ShamsiDate)
        {
            // Reads fixed positions: the year from characters 0–3, the month from 5–6 and the day
            // from 8–9. Input must be zero-padded in yyyy/MM/dd form, and "1389/1/4" fails in
            // Convert.ToInt32. The result is at midnight, and an out-of-range month or day makes
            // ToDateTime throw.
            PersianCalendar calendar = new PersianCalendar();
            int Year = Convert.ToInt32(ShamsiDate.Substring(0, 4));
            int Month = Convert.ToInt32(ShamsiDate.Substring(5, 2));
            int Day = Convert.ToInt32(ShamsiDate.Substring(8, 2));
            DateTime ShanbeMiladi = calendar.ToDateTime(Year, Month, Day, 0, 0, 0, 0);

            return ShanbeMiladi;
        }


    }


}
