/*
 * Holds one saved record: a ModirId and UserId, a save date with a separate time string, ten int
 * counters whose names end in a number, several int totals, three Pos values, TotalLandevani and
 * Taraz, a long id and a byte-array time stamp. Each value is a private field behind a get/set
 * pair that stores what it is given. No property computes a total from the others, so the counters
 * and totals agree only if the caller fills them consistently.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class UserSaveTaeedDATA
    {
        /// <summary>
        /// ModirId and UserId are separate ints, and neither is checked against the other here.
        /// </summary>
        private int _ModirId;
        public int ModirId
        {
            get
            {
                return _ModirId;
            }
            set
            {
                _ModirId = value;
            }
        }
        private int _UserId;
        public int UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }
        }
        /// <summary>
        /// The DateTime holds the date while SaveTime keeps the time as text, so a new instance
        /// reads DateTime.MinValue and a null SaveTime until they are set.
        /// </summary>
        private DateTime _SaveDate;
        public DateTime SaveDate
        {
            get
            {
                return _SaveDate;
            }
            set
            {
                _SaveDate = value;
            }
        }
        private string _SaveTime;
        public string SaveTime
        {
            get
            {
                return _SaveTime;
            }
            set
            {
                _SaveTime = value;
            }
        }
        /// <summary>
        /// The ten int fields run from Few1000000 down to Few500, and each reads 0 until set and
        /// holds values up to 2,147,483,647.
        /// </summary>
        private int _Few1000000;
        public int Few1000000
        {
            get
            {
                return _Few1000000;
            }
            set
            {
                _Few1000000 = value;
            }
        }
        private int _Few500000;
        public int Few500000
        {
            get
            {
                return _Few500000;
            }
            set
            {
                _Few500000 = value;
            }
        }
        private int _Few100000;
        public int Few100000
        {
            get
            {
                return _Few100000;
            }
            set
            {
                _Few100000 = value;
            }
        }
        private int _Few50000;
        public int Few50000
        {
            get
            {
                return _Few50000;
            }
            set
            {
                _Few50000 = value;
            }
        }
        private int _Few20000;
        public int Few20000
        {
            get
            {
                return _Few20000;
            }
            set
            {
                _Few20000 = value;
            }
        }
        private int _Few10000;
        public int Few10000
        {
            get
            {
                return _Few10000;
            }
            set
            {
                _Few10000 = value;
            }
        }
        private int _Few5000;
        public int Few5000
        {
            get
            {
                return _Few5000;
            }
            set
            {
                _Few5000 = value;
            }
        }
        private int _Few2000;
        public int Few2000
        {
            get
            {
                return _Few2000;
            }
            set
            {
                _Few2000 = value;
            }
        }
        private int _Few1000;
        public int Few1000
        {
            get
            {
                return _Few1000;
            }
            set
            {
                _Few1000 = value;
            }
        }
        private int _Few500;
        public int Few500
        {
            get
            {
                return _Few500;
            }
            set
            {
                _Few500 = value;
            }
        }
        /// <summary>
        /// The totals are int, not decimal or long, so any value stored here must lie within
        /// -2,147,483,648 to 2,147,483,647.
        /// </summary>
        private int _TotalNaghdi;
        public int TotalNaghdi
        {
            get
            {
                return _TotalNaghdi;
            }
            set
            {
                _TotalNaghdi = value;
            }
        }
        /// <summary>
        /// TotalForoosh is an int like the other totals, so the same range limit applies.
        /// </summary>
        private int _TotalForoosh;
        public int TotalForoosh
        {
            get
            {
                return _TotalForoosh;
            }
            set
            {
                _TotalForoosh = value;
            }
        }
        /// <summary>
        /// This total is stored independently of TotalForoosh, and no property here adds or
        /// subtracts one from the other.
        /// </summary>
        private int _TotalBargashti;
        public int TotalBargashti
        {
            get
            {
                return _TotalBargashti;
            }
            set
            {
                _TotalBargashti = value;
            }
        }
        private int _TotalSandogh;
        public int TotalSandogh
        {
            get
            {
                return _TotalSandogh;
            }
            set
            {
                _TotalSandogh = value;
            }
        }
        /// <summary>
        /// The explicit = 0 gives the same value an int field gets by default, so EndPos reads 0 on
        /// a new instance just like the counters above.
        /// </summary>
        private int _EndPos = 0;
        public int EndPos
        {
            get
            {
                return _EndPos;
            }
            set
            {
                _EndPos = value;
            }
        }
        /// <summary>
        /// FirstPos, EndPos and TotalPos are set separately, and nothing here checks that TotalPos
        /// equals any combination of the other two.
        /// </summary>
        private int _FirstPos = 0;
        public int FirstPos
        {
            get
            {
                return _FirstPos;
            }
            set
            {
                _FirstPos = value;
            }
        }
        private int _TotalPos = 0;
        public int TotalPos
        {
            get
            {
                return _TotalPos;
            }
            set
            {
                _TotalPos = value;
            }
        }
        private int _TotalLandevani = 0;
        public int TotalLandevani
        {
            get
            {
                return _TotalLandevani;
            }
            set
            {
                _TotalLandevani = value;
            }
        }

        /// <summary>
        /// Taraz is not computed from the totals, and it reads 0 until a caller stores a value.
        /// </summary>
        private int _Taraz = 0;
        public int Taraz
        {
            get
            {
                return _Taraz;
            }
            set
            {
                _Taraz = value;
            }
        }

        /// <summary>
        /// The long id reads 0 until a caller stores one.
        /// </summary>
        private long _UserSaveTaeedId = 0;
        public long UserSaveTaeedId
        {
            get
            {
                return _UserSaveTaeedId;
            }
            set
            {
                _UserSaveTaeedId = value;
            }
        }
        /// <summary>
        /// The getter hands back the stored array itself, not a copy, so changing its elements
        /// changes the value this object holds, and it is null until set.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get
            {
                return this._myTimeStamp;
            }
            set
            {
                this._myTimeStamp = value;
            }
        }
    }
}
