/*
 * Holds one AnbargardaniFromAndroid header as get/set properties over private fields: an id and a
 * number, a date with a separate time string and user, a FewRadif count, a SabtShodeh value with
 * its own date, time and user, and a Selected flag. No setter checks or converts anything, and no
 * property is computed from another.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class AnbargardaniFromAndroidDTO
    {
        /// <summary>
        /// AnbargardaniFromAndroidId and AnbargardaniNumber are two separate ints; both read 0
        /// until set, and setting one never changes the other.
        /// </summary>
        private int _AnbargardaniFromAndroidId;

        public int AnbargardaniFromAndroidId
        {

            get
            {
                return _AnbargardaniFromAndroidId;
            }
            set
            {
                _AnbargardaniFromAndroidId = value;
            }
        }
        private int _AnbargardaniNumber;

        public int AnbargardaniNumber
        {

            get
            {
                return _AnbargardaniNumber;
            }
            set
            {
                _AnbargardaniNumber = value;
            }
        }
        /// <summary>
        /// The date and the time are held in different properties, so the DateTime's own time part
        /// and AnbargardaniTime can disagree; for example, a date at midnight paired with the time
        /// string "10:30" is stored as both values exactly.
        /// </summary>
        private DateTime _AnbargadaniDate;

        public DateTime AnbargadaniDate
        {

            get
            {
                return _AnbargadaniDate;
            }
            set
            {
                _AnbargadaniDate = value;
            }
        }
        private string _AnbargardaniTime;

        public string AnbargardaniTime
        {

            get
            {
                return _AnbargardaniTime;
            }
            set
            {
                _AnbargardaniTime = value;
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
        /// <summary>
        /// Shenaseh is an int with no link to any other property in this class, and it reads 0
        /// until set.
        /// </summary>
        private int _Shenaseh;

        public int Shenaseh
        {

            get
            {
                return _Shenaseh;
            }
            set
            {
                _Shenaseh = value;
            }
        }

        /// <summary>
        /// FewRadif is stored as given and is not counted from any list of items, since this class
        /// holds none.
        /// </summary>
        private int _FewRadif;

        public int FewRadif
        {

            get
            {
                return _FewRadif;
            }
            set
            {
                _FewRadif = value;
            }
        }

        /// <summary>
        /// SabtShodeh is a string, unlike Selected below, so its meaning depends on the exact text
        /// stored; null is its unset value.
        /// </summary>
        private string _SabtShodeh;

        public string SabtShodeh
        {

            get
            {
                return _SabtShodeh;
            }
            set
            {
                _SabtShodeh = value;
            }
        }
        /// <summary>
        /// SabtDate, SabtTime and SabtkonandehUserName form a second date, time and user set that
        /// is independent of AnbargadaniDate, AnbargardaniTime and UserName; filling one set leaves
        /// the other untouched.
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
        private string _SabtTime;

        public string SabtTime
        {

            get
            {
                return _SabtTime;
            }
            set
            {
                _SabtTime = value;
            }
        }
        private string _SabtkonandehUserName;

        public string SabtkonandehUserName
        {

            get
            {
                return _SabtkonandehUserName;
            }
            set
            {
                _SabtkonandehUserName = value;
            }
        }

        /// <summary>
        /// Selected defaults to false and lives only on this object; nothing in this class persists
        /// or resets it.
        /// </summary>
        private bool _Selected;

        public bool Selected
        {

            get
            {
                return _Selected;
            }
            set
            {
                _Selected = value;
            }
        }
    }
}
