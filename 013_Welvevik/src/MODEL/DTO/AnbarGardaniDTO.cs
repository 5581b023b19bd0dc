/*
 * Holds one AnbarGardani header: an int id, a DateTime, a user name, a description and a
 * TaeedShodeh value, each a get/set pass-through to a private field with no checks.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    // شناسه انبارگردانی
    public class AnbarGardaniDTO
    {
        private int _AnbarGardaniId;

        public int AnbarGardaniId
        {

            get
            {
                return _AnbarGardaniId;
            }
            set
            {
                _AnbarGardaniId = value;
            }
        }
        /// <summary>
        /// An unassigned SabtDate reads DateTime.MinValue rather than null, because DateTime is a
        /// value type here.
        /// </summary>
        private DateTime _SabtDate;

        public DateTime SabtDate
        {

            get
            {
                return _SabtDate;
            }
            set
            {
                _SabtDate = value;
            }
        }
        private string _UserName;

        public string UserName
        {

            get
            {
                return _UserName;
            }
            set
            {
                _UserName = value;
            }
        }
        private string _Description;

        public string Description
        {

            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

        /// <summary>
        /// TaeedShodeh is a string rather than a bool, so any text, an empty string or null is
        /// accepted, and any test on it depends on the exact text the caller stores.
        /// </summary>
        private string _TaeedShodeh;

        public string TaeedShodeh
        {

            get
            {
                return _TaeedShodeh;
            }
            set
            {
                _TaeedShodeh = value;
            }
        }
    }
}
