/*
 * Holds one numbered entry of a ghest: its own long id, the owning int GhestId, GhestNO, GhestDate
 * and Price, a Vosool flag with VosoolDate, two sanad ids and PriceJarimeh, all as plain
 * properties.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class GhestItemDATA
    {
        private long _GhestItemId;

        public long GhestItemId
        {
            get { return _GhestItemId; }
            set { _GhestItemId = value; }
        }

        private int _GhestId;

        public int GhestId
        {
            get { return _GhestId; }
            set { _GhestId = value; }
        }

        private int _GhestNO;

        public int GhestNO
        {
            get { return _GhestNO; }
            set { _GhestNO = value; }
        }

        private DateTime _GhestDate;

        public DateTime GhestDate
        {
            get { return _GhestDate; }
            set { _GhestDate = value; }
        }

        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// Vosool and VosoolDate are set separately, and VosoolDate keeps DateTime.MinValue until
        /// assigned, even when Vosool is true.
        /// </summary>
        private bool _Vosool;

        public bool Vosool
        {
            get { return _Vosool; }
            set { _Vosool = value; }
        }

        private DateTime _VosoolDate;

        public DateTime VosoolDate
        {
            get { return _VosoolDate; }
            set { _VosoolDate = value; }
        }

        /// <summary>
        /// LandevanSanadId and TakhirSanadId are plain ints that default to 0, with no nullable
        /// form to mark a missing sanad.
        /// </summary>
        private int _LandevanSanadId;

        public int LandevanSanadId
        {
            get { return _LandevanSanadId; }
            set { _LandevanSanadId = value; }
        }


        private int _TakhirSanadId;

        public int TakhirSanadId
        {
            get { return _TakhirSanadId; }
            set { _TakhirSanadId = value; }
        }


        /// <summary>
        /// PriceJarimeh is stored as set and isn't added to Price here.
        /// </summary>
        private decimal _PriceJarimeh;

        public decimal PriceJarimeh
        {
            get { return _PriceJarimeh; }
            set { _PriceJarimeh = value; }
        }
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }





    }
}
