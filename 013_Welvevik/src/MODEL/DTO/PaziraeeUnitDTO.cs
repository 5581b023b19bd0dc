/*
 * Holds one PaziraeeUnit record: identity and type strings, two DateTime values, Malek and Modir
 * names with mobiles, and address and contact strings. Every property wraps its own private field
 * with no validation or formatting, so the object carries whatever the filling code supplies.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class PaziraeeUnitDTO
    {
        private int _PaziraeeUnitId;
        public int PaziraeeUnitId
        {
            get { return _PaziraeeUnitId; }
            set { _PaziraeeUnitId = value; }
        }

        /// <summary>
        /// PaziraeeUnitCode is separate from the int PaziraeeUnitId, and nothing here keeps the two
        /// in step.
        /// </summary>
        private string _PaziraeeUnitCode;
        public string PaziraeeUnitCode
        {
            get { return _PaziraeeUnitCode; }
            set { _PaziraeeUnitCode = value; }
        }

        private string _UnitType;
        public string UnitType
        {
            get { return _UnitType; }
            set { _UnitType = value; }
        }

        private string _UnitName;
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }

        private string _DegreeGroup;
        public string DegreeGroup
        {
            get { return _DegreeGroup; }
            set { _DegreeGroup = value; }
        }

        /// <summary>
        /// TasisDate and BahrebardariDate are non-nullable DateTime values, so a missing date
        /// cannot be told apart from DateTime.MinValue unless callers treat that value as a marker.
        /// </summary>
        private DateTime _TasisDate;
        public DateTime TasisDate
        {
            get { return _TasisDate; }
            set { _TasisDate = value; }
        }

        private DateTime _BahrebardariDate;
        public DateTime BahrebardariDate
        {
            get { return _BahrebardariDate; }
            set { _BahrebardariDate = value; }
        }

        private string _Malek;
        public string Malek
        {
            get { return _Malek; }
            set { _Malek = value; }
        }

        /// <summary>
        /// Mobile numbers are strings, so leading zeros and prefixes are kept, and their format is
        /// not checked.
        /// </summary>
        private string _MalekMobile;
        public string MalekMobile
        {
            get { return _MalekMobile; }
            set { _MalekMobile = value; }
        }

        private string _Modir;
        public string Modir
        {
            get { return _Modir; }
            set { _Modir = value; }
        }

        private string _ModirMobile;
        public string ModirMobile
        {
            get { return _ModirMobile; }
            set { _ModirMobile = value; }
        }

        private string _Address;
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// CodePosti, Tel and Fax are likewise unformatted strings with no length check.
        /// </summary>
        private string _CodePosti;
        public string CodePosti
        {
            get { return _CodePosti; }
            set { _CodePosti = value; }
        }

        private string _Tel;
        public string Tel
        {
            get { return _Tel; }
            set { _Tel = value; }
        }

        private string _Fax;
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }


    }
}
