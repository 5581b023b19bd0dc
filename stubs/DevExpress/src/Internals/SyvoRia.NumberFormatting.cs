// Stands in for the DevExpress suite's internals: the spreadsheet's number-format symbols, the
// per-culture localization record and the parsed number format, and the culture helpers, declared
// from what 004_DevExpressSyvoRia's number-format localizer calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.Utils
{
    public static class CultureInfoExtensions
    {
        public static CultureInfo CreateSpecificCulture(string name) { return CultureInfo.CreateSpecificCulture(name); }
        public static int GetLCID(CultureInfo culture) { return culture.LCID; }
        public static string GetDateSeparator(this CultureInfo culture) { return culture.DateTimeFormat.DateSeparator; }
        public static string GetTimeSeparator(this CultureInfo culture) { return culture.DateTimeFormat.TimeSeparator; }
    }
}

namespace DevExpress.SyvoRia.Model.NumberFormatting
{
    /// <summary>What a format symbol means; the three AM/PM spellings are kinds of AmPm.</summary>
    [Flags]
    public enum NumberFormatDesignator : long
    {
        None = 0,
        DecimalSeparator = 1L << 0,
        GroupSeparator = 1L << 1,
        DateSeparator = 1L << 2,
        TimeSeparator = 1L << 3,
        FractionOrDateSeparator = 1L << 4,
        AmPmChinese = (1L << 5) | AmPm,
        Asterisk = 1L << 6,
        At = 1L << 7,
        Backslash = 1L << 8,
        Bracket = 1L << 9,
        DigitEmpty = 1L << 10,
        DigitSpace = 1L << 11,
        DigitZero = 1L << 12,
        EndOfPart = 1L << 13,
        InvariantYear = 1L << 14,
        Exponent = 1L << 15,
        Percent = 1L << 16,
        Quote = 1L << 17,
        ThaiYear = 1L << 18,
        Underline = 1L << 19,
        General = 1L << 20,
        AmPm = 1L << 21,
        Year = 1L << 22,
        Month = 1L << 23,
        Minute = 1L << 24,
        Day = 1L << 25,
        Second = 1L << 26,
        JapaneseEra = 1L << 27,
        DayOfWeek = 1L << 28,
        Hour = 1L << 29,
        AmPmLower = (1L << 30) | AmPm,
        AmPmUpper = (1L << 31) | AmPm,
        MinuteOrMonth = Minute | Month
    }

    public struct Designator
    {
        public Designator(char key, NumberFormatDesignator value)
        {
            Key = key;
            Value = value;
        }
        public char Key { get; }
        public NumberFormatDesignator Value { get; }
    }

    /// <summary>A culture's letters for the date and time parts, and its word for the General format.</summary>
    public class Designators
    {
        public Designators(string generalDesignator, Designator[] values)
        {
            GeneralDesignator = generalDesignator;
            Values = values;
        }
        public string GeneralDesignator { get; }
        public Designator[] Values { get; }
    }

    /// <summary>How number formats are written in one culture: its symbols and its date and time formats.</summary>
    public class NumberFormatLocalization
    {
        public NumberFormatLocalization(CultureInfo culture, CultureInfo specificCulture, string generalDesignator, Dictionary<char, NumberFormatDesignator> designators, Dictionary<NumberFormatDesignator, char> chars)
        {
            Culture = culture;
            SpecificCulture = specificCulture;
            GeneralDesignator = generalDesignator;
            Designators = designators;
            Chars = chars;
        }
        public CultureInfo Culture { get; }
        public CultureInfo SpecificCulture { get; }
        public string GeneralDesignator { get; }
        public Dictionary<char, NumberFormatDesignator> Designators { get; }
        public Dictionary<NumberFormatDesignator, char> Chars { get; }
        public NumberFormat ShortDate { get; set; }
        public NumberFormat LongDate { get; set; }
        public NumberFormat LongTime { get; set; }
    }

    /// <summary>One element of a number format.</summary>
    public interface INumberFormatElement
    {
        string FormatCode { get; }
    }

    /// <summary>A code letter of a format (a date or time part).</summary>
    public class NumberFormatCodeLetter : INumberFormatElement
    {
        public NumberFormatCodeLetter(char letter) { Letter = letter; }
        public char Letter { get; }
        public string FormatCode => Letter.ToString();
    }

    /// <summary>A character shown as itself.</summary>
    public class NumberFormatBackslashedText : INumberFormatElement
    {
        public NumberFormatBackslashedText(char text) { Text = text; }
        public char Text { get; }
        public string FormatCode => Text.ToString();
    }

    public class NumberFormatDateSeparator : INumberFormatElement
    {
        public static readonly NumberFormatDateSeparator Instance = new NumberFormatDateSeparator();
        public string FormatCode => "/";
    }

    public class NumberFormatTimeSeparator : INumberFormatElement
    {
        public static readonly NumberFormatTimeSeparator Instance = new NumberFormatTimeSeparator();
        public string FormatCode => ":";
    }

    public class SimpleNumberFormat : List<INumberFormatElement>
    {
        public string FormatCode
        {
            get
            {
                var builder = new StringBuilder();
                foreach (INumberFormatElement element in this)
                    builder.Append(element.FormatCode);
                return builder.ToString();
            }
        }
    }

    public interface INumberFormat
    {
        int SimpleFormatCount { get; }
        SimpleNumberFormat this[int index] { get; }
    }

    /// <summary>A number format: its parts (split at ';'), each a list of elements.</summary>
    public class NumberFormat : INumberFormat
    {
        public static readonly NumberFormat Generic = new NumberFormat(new List<SimpleNumberFormat>());
        readonly List<SimpleNumberFormat> parts;

        public NumberFormat(List<SimpleNumberFormat> parts) { this.parts = parts; }
        public INumberFormat InnerFormat => this;
        public int SimpleFormatCount => parts.Count;
        public SimpleNumberFormat this[int index] => parts[index];
        public string FormatCode => parts.Count == 0 ? "General" : string.Join(";", parts.ConvertAll(p => p.FormatCode));

        /// <summary>Reads a format code: letters are code letters, other characters stand for themselves.</summary>
        public static NumberFormat Parse(string formatCode)
        {
            var parts = new List<SimpleNumberFormat>();
            foreach (string part in formatCode.Split(';'))
            {
                var simple = new SimpleNumberFormat();
                foreach (char c in part)
                    simple.Add(char.IsLetter(c) ? (INumberFormatElement)new NumberFormatCodeLetter(c) : new NumberFormatBackslashedText(c));
                parts.Add(simple);
            }
            return new NumberFormat(parts);
        }
    }
}
