/*
 * Holds one saved record of a user's totals: an id, two names, a save date with a separate time
 * string, six int totals and an int Taraz. Each value is stored exactly as given.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class UserSaveTaeedDTO
    {
        private long _UserSaveTaeedId;
        public long UserSaveTaeedId
        {
            get { return _UserSaveTaeedId; }
            set { _UserSaveTaeedId = value; }
        }
        private string _ModirName;
        public string ModirName
        {
            get { return _ModirName; }
            set { _ModirName = value; }
        }
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        private DateTime _SaveDate;
        public DateTime SaveDate
        {
            get { return _SaveDate; }
            set { _SaveDate = value; }
        }
        private string _SaveTime;
        public string SaveTime
        {
            get { return _SaveTime; }
            set { _SaveTime = value; }
        }
        /// <summary>
        /// The totals are ints rather than decimals, so they hold whole numbers only, up to
        /// 2,147,483,647. Any fractional part must be dropped before assignment.
        /// </summary>
        private int _TotalNaghdi;
        public int TotalNaghdi
        {
            get { return _TotalNaghdi; }
            set { _TotalNaghdi = value; }
        }
        private int _TotalForoosh;
        public int TotalForoosh
        {
            get { return _TotalForoosh; }
            set { _TotalForoosh = value; }
        }
        private int _TotalBargashti;
        public int TotalBargashti
        {
            get { return _TotalBargashti; }
            set { _TotalBargashti = value; }
        }
        private int _TotalSandogh;
        public int TotalSandogh
        {
            get { return _TotalSandogh; }
            set { _TotalSandogh = value; }
        }
        private int _TotalPos;
        public int TotalPos
        {
            get { return _TotalPos; }
            set { _TotalPos = value; }
        }
        private int _TotalLandevani;
        public int TotalLandevani
        {
            get { return _TotalLandevani; }
            set { _TotalLandevani = value; }
        }
        /// <summary>
        /// Taraz is stored rather than computed from the other totals. With TotalNaghdi 100 and
        /// TotalPos 40, Taraz still reads 0 until it is set.
        /// </summary>
        private int _Taraz;
        public int Taraz
        {
            get { return _Taraz; }
            set { _Taraz = value; }
        }
    }
}
