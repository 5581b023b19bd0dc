/*
 * Holds the options for a Sarfasl printout: four bool switches, a DaftarType, the Sarfasl name and
 * code, and a ReportRange selector. It also holds a date range from FirstDate to EndDate and a
 * Sanad number range kept as strings. The class holds no logic and does not check that FirstDate
 * is before EndDate or that the number strings are numeric.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class SarfaslPrintFormDATA
    {
        private bool _SharheKoleSanad;
        public bool SharheKoleSanad
        {
            get { return _SharheKoleSanad; }
            set { _SharheKoleSanad = value; }
        }

        private bool _ProgramComment;
        public bool ProgramComment
        {
            get { return _ProgramComment; }
            set { _ProgramComment = value; }
        }

        private bool _ShomarehSabet;
        public bool ShomarehSabet
        {
            get { return _ShomarehSabet; }
            set { _ShomarehSabet = value; }
        }

        private bool _MovaghatSanad;
        public bool MovaghatSanad
        {
            get { return _MovaghatSanad; }
            set { _MovaghatSanad = value; }
        }

        private int _DaftarType;
        public int DaftarType
        {
            get { return _DaftarType; }
            set { _DaftarType = value; }
        }

        private string _SarfaslName;
        public string SarfaslName
        {
            get { return _SarfaslName; }
            set { _SarfaslName = value; }
        }

        private string _SarfaslCode;
        public string SarfaslCode
        {
            get { return _SarfaslCode; }
            set { _SarfaslCode = value; }
        }

        /// <summary>
        /// ReportRange is a plain int that is 0 on a new instance, and this class attaches no
        /// meaning to any of its values.
        /// </summary>
        private int _ReportRange;
        public int ReportRange
        {
            get { return _ReportRange; }
            set { _ReportRange = value; }
        }

        private DateTime _FirstDate;
        public DateTime FirstDate
        {
            get { return _FirstDate; }
            set { _FirstDate = value; }
        }

        private DateTime _EndDate;
        public DateTime EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        /// <summary>
        /// Sanad numbers are strings here, while SanadNumber1 and SanadNumber2 on the Sanad classes
        /// are ints, so comparing them needs a conversion.
        /// </summary>
        private string _FirstSanadNumber;
        public string FirstSanadNumber
        {
            get { return _FirstSanadNumber; }
            set { _FirstSanadNumber = value; }
        }

        private string _EndSanadNumber;
        public string EndSanadNumber
        {
            get { return _EndSanadNumber; }
            set { _EndSanadNumber = value; }
        }
    }
}
