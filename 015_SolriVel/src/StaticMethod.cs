using System;

namespace SolriVel
{
    /// <summary>
    /// کلاسی که تمامی متد های مورد نیاز در پروژه را میسازد
    /// </summary>
    public static class StaticMethod
    {
        /// <summary>
        /// چک میکند که مقدار ورودی نال و یا خالی است یا خیر
        /// بکار میرود  first not null chek
        /// </summary>
        /// <param name="Value">
        /// مقداری که میخواهیم چک کنیم که نال و یا خالی است یا خیز
        /// </param>
        /// <returns>
        /// مشخص میکند متغیر خالی و یا نال است یا خیر
        /// بکار میرود  first not null chek
        /// </returns>
        public static bool _IsNullOrEmpty(this object Value)
        {
            // Whitespace-only text counts as empty, so a value of "   " is treated like null by
            // every parser below.
            if (Value == null) return true;
            else return string.IsNullOrEmpty(Value.ToString()) || string.IsNullOrWhiteSpace(Value.ToString());
        }
        /// <summary>
        /// تبدیل متغیر ورودی به اینت
        /// بکار میرود  first not null chek
        /// </summary>
        /// <param name="Value">
        /// مقداری که میخواهیم به اینت تبدیل شود
        /// </param>
        /// <returns>
        /// خروجی اینت بدست آمده
        /// بکار میرود  first not null chek
        /// </returns>
        public static int _IntParse(this object Value)
        {
            int resultint = 0;
            // Blank input gives 0 instead of throwing; non-numeric text still throws
            // FormatException from int.Parse.
            if (!_IsNullOrEmpty(Value)) resultint = int.Parse(Value._FillStringSafe());
            return resultint;
        }

        /// <summary>
        /// Returns false for null or blank input and for text outside the int range, without
        /// throwing.
        /// </summary>
        public static bool _IsIntParse(this object Value)
        {
            bool resultint = false;
            if (!_IsNullOrEmpty(Value))
            {
                int num;
                // Unlike _IntParse, the untrimmed ToString() is tested here.
                resultint = int.TryParse(Value.ToString(), out num);
            }
            return resultint;
        }
        /// <summary>
        /// تبدیل متغیر ورودی به بایت
        /// بکار میرود  first not null chek
        /// </summary>
        /// <param name="Value">
        /// مقداری که میخواهیم به بایت تبدیل شود
        /// بکار میرود  first not null chek
        /// </param>
        /// <returns>
        /// خروجی بایت بدست آمده
        /// بکار میرود  first not null chek
        /// </returns>
        public static byte _ByteParse(this object Value)
        {
            byte resultbyte = 0;
            // Values outside 0 to 255, such as "300", make byte.Parse throw OverflowException, so
            // callers must range-check first.
            if (!_IsNullOrEmpty(Value)) resultbyte = byte.Parse(Value._FillStringSafe());
            return resultbyte;
        }
        /// <summary>
        /// تبدیل متغیر ورودی به داوبل
        /// بکار میرود  first not null chek
        /// </summary>
        /// <param name="Value">
        /// مقداری که میخواهیم به داوبل تبدیل شود
        /// بکار میرود  first not null chek
        /// </param>
        /// <returns>
        /// خروجی داوبل بدست آمده
        /// بکار میرود  first not null chek
        /// </returns>
        public static double _DoubleParse(this object Value)
        {
            double resultint = 0;
            if (!_IsNullOrEmpty(Value))
            {
                // A comma is accepted as the decimal mark: "3,5" becomes "3.5" before parsing.
                Value = Value.ToString().Replace(",", ".");
                if (Value.ToString().StartsWith("."))
                {
                    // A leading dot gets a zero in front, so ".5" parses as 0.5, and "." alone
                    // becomes "0".
                    Value= "0" + Value.ToString().TrimEnd('.');
                    if (Value._IsNullOrEmpty()) Value = "0";
                }
                else if(Value.ToString().EndsWith("."))
                    Value = Value.ToString().TrimEnd('.');
                // Invariant culture is needed so that "." is always the decimal mark, whatever the
                // machine's regional settings are.
                resultint = double.Parse(Value._FillStringSafe(), System.Globalization.CultureInfo.InvariantCulture);
            }
            return resultint;
        }
        /// <summary>
        /// تبدیل متغیر ورودی به بولین
        /// بکار میرود  first not null chek
        /// </summary>
        /// <param name="Value">
        /// مقداری که میخواهیم به بولین تبدیل شود
        /// بکار میرود  first not null chek
        /// </param>
        /// <returns>
        /// خروجی بولین بدست آمده
        /// بکار میرود  first not null chek
        /// </returns>
        public static bool _BoolParse(this object Value)
        {
            // Accepts only "True" or "False", ignoring case; null input throws here because no
            // empty check comes first.
            return bool.Parse(Value.ToString());
        }
        /// <summary>
        /// متغیر ورودی ابتدا به استرینگ تبدیل شده و سپس اولین N استرینگ به صورت ... به خروجی استفاده اندازه محصود ارسال میگردد
        /// nullSafe2String
        /// </summary>
        /// <param name="Value">
        /// متغیر ورودی
        /// بکار میرود  first not null chek
        /// </param>
        /// <param name="LimitString">
        /// اندازه مورد نظر
        /// بکار میرود  first not null chek
        /// </param>
        /// <returns>
        /// استرینگ بعد از بررسی  نل
        /// بکار میرود  first not null chek
        /// </returns>
        public static string _FillStringSafe(this object Value, int LimitString = 0)
        {
            if (Value == null)
            {
                return string.Empty;
            }
            else
            {
                string ReturnString = Value.ToString();
                if (!_IsNullOrEmpty(ReturnString))
                {
                    // A limit of 0 or less means no cut. With a limit of 5, "ABCDEFGH" becomes
                    // "ABCDE...", so the result can be three characters longer than the limit.
                    if (LimitString > 0 && ReturnString.Length > LimitString)
                    {
                        ReturnString = ReturnString.Substring(0, LimitString) + "...";
                    }
                }
                // Trimming happens after the cut, so leading spaces still count toward the limit.
                ReturnString = ReturnString.Trim();
                return ReturnString;
            }
        }
        /// <summary>
        /// تبدیل متغیر ورودی بصورت خودکار با تعداد زیادی 0
        /// بکار میرود  first not null chek
        /// </summary>
        /// <param name="Value">
        /// متغیر ورودی 
        /// بکار میرود  first not null chek
        /// </param>
        /// <param name="MaxLengthValue">
        /// حداکثل طول پر شدن با 0
        /// بکار میرود  first not null chek
        /// </param>
        /// <returns>
        /// پاسخ بدست آمده بر حسب رشته
        /// بکار میرود  first not null chek
        /// </returns>
        public static string _GenerateZeroValue(this string Value, int MaxLengthValue)
        {
            // If the trimmed text is already at least MaxLengthValue long, no zeros are added and
            // nothing is cut. Example: "42" with length 5 becomes "00042".
            int OutputMaxLengthValue = MaxLengthValue - Value.Trim().Length;
            string messageZero = string.Empty;
            for (int CounterMaxLengthValue = 0; CounterMaxLengthValue < OutputMaxLengthValue; CounterMaxLengthValue++)
            {
                messageZero = messageZero + "0";
            }
            // The result is always trimmed, even when no padding is added.
            Value = messageZero + Value.Trim();
            return Value;
        }
    }
}
