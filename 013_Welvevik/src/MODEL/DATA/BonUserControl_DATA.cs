/*
 * Settings record with SarfaslIdForBon, two print flags, BonEtebarDay and several text parts, each
 * part carrying its own font name, size and style. Every property stores its value unchanged and
 * none has a default, so a new instance has zero numbers, false flags and null strings.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class BonUserControl_DATA
    {
        int _SarfaslIdForBon;
        bool _PrintBonPaperInFori;
        int  _BonEtebarDay;
        bool _PrintBonArm;
        string _BonSubTitle;
        /// <summary>
        /// BonSubTitle, BonEndComment1 and BonEndComment2 each come with a FontName, FontSize and
        /// FontStyle set; BonPrice has only that font set and no text of its own.
        /// </summary>
        string _BonSubTitleFontName;
        /// <summary>
        /// Font sizes are floats and start at 0 on a fresh instance. Font styles are plain strings
        /// rather than an enum, so any text is stored as given.
        /// </summary>
        float _BonSubTitleFontSize;
        string _BonSubTitleFontStyle;
        string _BonEndComment1;
        string _BonEndComment1FontName;
        float _BonEndComment1FontSize;
        string _BonEndComment1FontStyle;
        string _BonEndComment2;
        string _BonEndComment2FontName;
        float _BonEndComment2FontSize;
        string _BonEndComment2FontStyle;
        string _BonPriceFontName;
        float _BonPriceFontSize;
        string _BonPriceFontStyle;
        /// <summary>
        /// Entered is a plain flag that only callers set; nothing in this class reads or changes
        /// it.
        /// </summary>
        bool _Entered;

        public int SarfaslIdForBon { get => _SarfaslIdForBon; set => _SarfaslIdForBon = value; }
        public bool PrintBonPaperInFori { get => _PrintBonPaperInFori; set => _PrintBonPaperInFori = value; }
        public int BonEtebarDay { get => _BonEtebarDay; set => _BonEtebarDay = value; }
        public bool PrintBonArm { get => _PrintBonArm; set => _PrintBonArm = value; }
        public string BonSubTitle { get => _BonSubTitle; set => _BonSubTitle = value; }
        public string BonSubTitleFontName { get => _BonSubTitleFontName; set => _BonSubTitleFontName = value; }
        public float BonSubTitleFontSize { get => _BonSubTitleFontSize; set => _BonSubTitleFontSize = value; }
        public string BonSubTitleFontStyle { get => _BonSubTitleFontStyle; set => _BonSubTitleFontStyle = value; }
        public string BonEndComment1 { get => _BonEndComment1; set => _BonEndComment1 = value; }
        public string BonEndComment1FontName { get => _BonEndComment1FontName; set => _BonEndComment1FontName = value; }
        public float BonEndComment1FontSize { get => _BonEndComment1FontSize; set => _BonEndComment1FontSize = value; }
        public string BonEndComment1FontStyle { get => _BonEndComment1FontStyle; set => _BonEndComment1FontStyle = value; }
        public string BonEndComment2 { get => _BonEndComment2; set => _BonEndComment2 = value; }
        public string BonEndComment2FontName { get => _BonEndComment2FontName; set => _BonEndComment2FontName = value; }
        public float BonEndComment2FontSize { get => _BonEndComment2FontSize; set => _BonEndComment2FontSize = value; }
        public string BonEndComment2FontStyle { get => _BonEndComment2FontStyle; set => _BonEndComment2FontStyle = value; }
        public string BonPriceFontName { get => _BonPriceFontName; set => _BonPriceFontName = value; }
        public float BonPriceFontSize { get => _BonPriceFontSize; set => _BonPriceFontSize = value; }
        public string BonPriceFontStyle { get => _BonPriceFontStyle; set => _BonPriceFontStyle = value; }
        public bool Entered { get => _Entered; set => _Entered = value; }
    }
}
