/*
 * Holds one person's record attached to a PaziraeeUnit: its own id, the unit id, names, identity
 * numbers, education and job strings, and a mobile. Every property is a plain wrapper over a
 * private field with no checks.
 */
namespace Welvevik.MODEL.DTO
{
    public class PaziraeeUnitPerosnelDTO
    {


        private int _PaziraeeUnitPerosnelId;
        public int PaziraeeUnitPerosnelId
        {
            get { return _PaziraeeUnitPerosnelId; }
            set { _PaziraeeUnitPerosnelId = value; }
        }

        /// <summary>
        /// PaziraeeUnitId links the record to a PaziraeeUnitDTO. A value of 0 means it was never
        /// set.
        /// </summary>
        private int _PaziraeeUnitId;
        public int PaziraeeUnitId
        {
            get { return _PaziraeeUnitId; }
            set { _PaziraeeUnitId = value; }
        }

        private string _FullName;
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        private string _FatherName;
        public string FatherName
        {
            get { return _FatherName; }
            set { _FatherName = value; }
        }

        /// <summary>
        /// ShenasnamehNo and CodeMelli are strings, so leading zeros are kept, and their length and
        /// format are not validated here.
        /// </summary>
        private string _ShenasnamehNo;
        public string ShenasnamehNo
        {
            get { return _ShenasnamehNo; }
            set { _ShenasnamehNo = value; }
        }

        private string _CodeMelli;
        public string CodeMelli
        {
            get { return _CodeMelli; }
            set { _CodeMelli = value; }
        }

        /// <summary>
        /// Tahsilat, Reshteh, NoeTakhassos and OnvaneShoghli are free text, with no fixed list of
        /// allowed values.
        /// </summary>
        private string _Tahsilat;
        public string Tahsilat
        {
            get { return _Tahsilat; }
            set { _Tahsilat = value; }
        }

        private string _Reshteh;
        public string Reshteh
        {
            get { return _Reshteh; }
            set { _Reshteh = value; }
        }

        private string _NoeTakhassos;
        public string NoeTakhassos
        {
            get { return _NoeTakhassos; }
            set { _NoeTakhassos = value; }
        }

        private string _OnvaneShoghli;
        public string OnvaneShoghli
        {
            get { return _OnvaneShoghli; }
            set { _OnvaneShoghli = value; }
        }

        private string _Mobile;
        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }

    }
}
