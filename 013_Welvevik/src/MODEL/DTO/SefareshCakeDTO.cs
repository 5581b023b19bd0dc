/*
 * Holds one SefareshCake record with these members: an id and a number, names and phone strings
 * for two parties, SefareshDate and TahvilDate, a TahvilTime string, two Beyaneh amounts, a
 * comment, a TahvilStatus string and a user name. Properties are plain pass-throughs over private
 * fields, so no date order, phone format or amount rule is checked.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class SefareshCakeDTO
    {
        private int _SefareshCakeId;
        public int SefareshCakeId
        {
            get
            {
                return _SefareshCakeId;
            }

            set
            {
                _SefareshCakeId = value;
            }
        }

        /// <summary>
        /// SefareshCakeNumber is an int separate from SefareshCakeId; both default to 0, and
        /// neither is generated here.
        /// </summary>
        private int _SefareshCakeNumber;
        public int SefareshCakeNumber
        {
            get
            {
                return _SefareshCakeNumber;
            }

            set
            {
                _SefareshCakeNumber = value;
            }
        }

        private string _SefareshDahandehName;

        public string SefareshDahandehName
        {
            get
            {
                return _SefareshDahandehName;
            }

            set
            {
                _SefareshDahandehName = value;
            }
        }

        /// <summary>
        /// Phone values are strings, so leading zeros and any separators are kept, and no format is
        /// enforced.
        /// </summary>
        private string _SefareshDahandehTel;
        public string SefareshDahandehTel
        {
            get
            {
                return _SefareshDahandehTel;
            }

            set
            {
                _SefareshDahandehTel = value;
            }
        }

        private string _TahivilGirandehName;
        public string TahivilGirandehName
        {
            get
            {
                return _TahivilGirandehName;
            }

            set
            {
                _TahivilGirandehName = value;
            }
        }

        private string _TahivilGirandehTel;
        public string TahivilGirandehTel
        {
            get
            {
                return _TahivilGirandehTel;
            }

            set
            {
                _TahivilGirandehTel = value;
            }
        }

        /// <summary>
        /// SefareshDate and TahvilDate are not ordered against each other, so a TahvilDate before
        /// SefareshDate is stored unchanged.
        /// </summary>
        private DateTime _SefareshDate;
        public DateTime SefareshDate
        {
            get
            {
                return _SefareshDate;
            }

            set
            {
                _SefareshDate = value;
            }
        }

        private DateTime _TahvilDate;

        public DateTime TahvilDate
        {
            get
            {
                return _TahvilDate;
            }

            set
            {
                _TahvilDate = value;
            }
        }

        /// <summary>
        /// TahvilTime is text held apart from TahvilDate, and the time part of TahvilDate is not
        /// kept in step with it.
        /// </summary>
        private string _TahvilTime;

        public string TahvilTime
        {
            get
            {
                return _TahvilTime;
            }

            set
            {
                _TahvilTime = value;
            }
        }

        /// <summary>
        /// BeyanehNaghd and BeyanehCart are independent decimals and no total of the two is stored,
        /// so a reader that wants 300 from 100 and 200 adds them itself.
        /// </summary>
        private decimal _BeyanehNaghd;
        public decimal BeyanehNaghd
        {
            get
            {
                return _BeyanehNaghd;
            }

            set
            {
                _BeyanehNaghd = value;
            }
        }


        private decimal _BeyanehCart;
        public decimal BeyanehCart
        {
            get
            {
                return _BeyanehCart;
            }

            set
            {
                _BeyanehCart = value;
            }
        }

        private string _Comment;
        public string Comment
        {
            get
            {
                return _Comment;
            }

            set
            {
                _Comment = value;
            }
        }

        /// <summary>
        /// TahvilStatus is free text, null until set, with no fixed set of allowed values enforced
        /// here.
        /// </summary>
        private string _TahvilStatus;

        public string TahvilStatus
        {
            get
            {
                return _TahvilStatus;
            }

            set
            {
                _TahvilStatus = value;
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


    }
}
