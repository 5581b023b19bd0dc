/*
 * Holds one row of product data keyed by four integer ids, plus two product code strings and two
 * decimal quantities, Exist and Shomaresh. It only stores values; TheProduct_Anbar is the one
 * member that does any work, building its object when it is first read.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class AnbarGardaniItemDATA
    {
        #region "prop"
        private Int32 _AnbarGardaniItemId;
        private Int32 _AnbarGardaniId;
        private Int32 _AnbarId;
        private Int32 _ProductId;
        public Int32 AnbarGardaniItemId
        {
            get { return _AnbarGardaniItemId; }
            set { _AnbarGardaniItemId = value; }
        }
        public Int32 AnbarGardaniId
        {
            get { return _AnbarGardaniId; }
            set { _AnbarGardaniId = value; }
        }
        public Int32 AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        public Int32 ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        private Product_AnbarDATA _theProduct_Anbar;
        /// <summary>
        /// Builds an empty Product_AnbarDATA on the first read and keeps it, so the getter never
        /// returns null. Assigning null only makes the next read build a new empty object. Nothing
        /// fills it from ProductId or AnbarId.
        /// </summary>
        public Product_AnbarDATA TheProduct_Anbar
        {
            get
            {
                if (_theProduct_Anbar == null)
                {
                    _theProduct_Anbar = new Product_AnbarDATA();
                }
                return _theProduct_Anbar;
            }
            set { _theProduct_Anbar = value; }
        }

        private String _ProductCode;
        public String ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private String _ProductFanniCode;
        public String ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }

        #region [+] Exist
        /// <summary>
        /// Exist and Shomaresh are independent decimals that start at 0. Nothing here compares them
        /// or derives one from the other.
        /// </summary>
        Decimal _Exist;
        public Decimal Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }
        #endregion
        #region [+] Shomaresh
        Decimal _Shomaresh;
        public Decimal Shomaresh
        {
            get { return _Shomaresh; }
            set { _Shomaresh = value; }
        }
        #endregion
        #endregion
    }
}
