/*
 * Holds one Nerkh header: its id, a NerkhDate, and a unit name, Modir name, DegreeGroup and
 * address as strings, each behind a plain wrapper.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public  class PaziraeeUnitNerkhDTO
    {
        
        private int _PaziraeeUnitNerkhId;
        public int PaziraeeUnitNerkhId
        {
            get { return _PaziraeeUnitNerkhId; }
            set { _PaziraeeUnitNerkhId = value; }
        }

        private DateTime _NerkhDate;
        public DateTime NerkhDate
        {
            get { return _NerkhDate; }
            set { _NerkhDate = value; }
        }

        /// <summary>
        /// These unit fields are plain strings, and the class has no PaziraeeUnitId, so it holds no
        /// id linking it to a PaziraeeUnitDTO.
        /// </summary>
        private string _UnitName;
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }

        private string _ModirName;
        public string ModirName
        {
            get { return _ModirName; }
            set { _ModirName = value; }
        }

        private string _DegreeGroup;
        public string DegreeGroup
        {
            get { return _DegreeGroup; }
            set { _DegreeGroup = value; }
        }

        private string _Address;
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

    }
}
