using System;
using System.Text.RegularExpressions;
using Welvevik.MODEL.SolriVelViewModels;

namespace Welvevik.Utils.SolriVelCommonTools
{
    /// <summary>
    /// The text checks and conversions the SolriVel scale screens call on the values they send to or
    /// read from a scale; the empty check is the scale library's own (whitespace counts as empty).
    /// </summary>
    public static class StaticMethod
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return global::SolriVel.StaticMethod._IsNullOrEmpty(value);
        }

        /// <summary>True when the text holds a Latin letter (a plain-protocol scale shows none).</summary>
        public static bool IsMatchEnglishCharString(this string value)
        {
            return value != null && Regex.IsMatch(value, "[A-Za-z]");
        }

        /// <summary>True when the text holds a character other than a letter, a digit or a space.</summary>
        public static bool IsMatchSpecialCharString(this string value)
        {
            return value != null && Regex.IsMatch(value, @"[^\p{L}\p{Nd}\s]");
        }

        /// <summary>Pads a number text with leading zeros to the given length (the scale library's own padding).</summary>
        public static string GenerateZeroValue(this string value, int maxLengthValue)
        {
            return global::SolriVel.StaticMethod._GenerateZeroValue(value ?? "", maxLengthValue);
        }

        /// <summary>A price (number or number text) with thousands separators, e.g. 1250000 as "1,250,000".</summary>
        public static string ConvertToPriceMode(this object value)
        {
            return Convert.ToDecimal(value).ToString("#,0");
        }

        /// <summary>A date or time text as the number of its digits, for sorting: "1402/05/09" gives 14020509.</summary>
        public static long convertDateTimeToNumberFormat(this string value)
        {
            string digits = Regex.Replace(value ?? "", @"\D", "");
            return digits.Length == 0 ? 0 : long.Parse(digits);
        }

        /// <summary>A time text cut to its five hour:minute characters: "08:15:30" gives "08:15".</summary>
        public static string ConvertTime5(this string value)
        {
            return value != null && value.Length > 5 ? value.Substring(0, 5) : value;
        }

        /// <summary>
        /// A weight in grams (as text) as the screens show it: under a kilogram in grams, else in
        /// kilograms with three decimals; withUnit adds the unit word. Text that is no number fails.
        /// </summary>
        public static GetWeightResponseViewModel ConvertGoodWeightValue(this string gramsText, bool withUnit)
        {
            var model = new GetWeightResponseViewModel();
            if (!long.TryParse(gramsText, out long grams))
            {
                model.getResult.Success = false;
                model.getResult.Message = "وزن نامعتبر است";
                return model;
            }
            model.WeightDouble = grams / 1000.0;
            if (grams < 1000)
                model.GetFinalWeightShow = grams.ToString() + (withUnit ? " گرم" : "");
            else
                model.GetFinalWeightShow = model.WeightDouble.ToString("0.000") + (withUnit ? " کیلوگرم" : "");
            model.getResult.Success = true;
            return model;
        }
    }
}
