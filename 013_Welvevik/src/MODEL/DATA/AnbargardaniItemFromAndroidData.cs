/*
 * Carries one Anbargardani item with an Android origin: its own id, the parent
 * AnbargardaniFromAndroidId, the product's id, codes and name, and a Shomaresh quantity. Every
 * member is a plain get/set pair with no checks. Until they are assigned, the ids and Shomaresh
 * are 0 and the strings are null.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class AnbargardaniItemFromAndroidDATA
    {
        private Int32 _AnbargardaniItemFromAndroidId;
        /// <summary>
        /// Links the item to its parent record by id alone. No object reference to the parent is
        /// held.
        /// </summary>
        private Int32 _AnbargardaniFromAndroidId;
        private Int32 _ProductId;
        private String _ProductCode;
        private String _ProductFanniCode;
        private String _ProductName;
        private Decimal _Shomaresh;

        public Int32 AnbargardaniItemFromAndroidId
        {
            get { return _AnbargardaniItemFromAndroidId; }
            set { _AnbargardaniItemFromAndroidId = value; }
        }
        public Int32 AnbargardaniFromAndroidId
        {
            get { return _AnbargardaniFromAndroidId; }
            set { _AnbargardaniFromAndroidId = value; }
        }
        public Int32 ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public String ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public String ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }

        public String ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public Decimal Shomaresh
        {
            get { return _Shomaresh; }
            set { _Shomaresh = value; }
        }
    }
}
