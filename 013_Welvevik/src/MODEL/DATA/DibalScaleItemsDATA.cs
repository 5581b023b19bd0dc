/*
 * Holds one item row with int codes and prices and four string fields. Name2, Barcode and IranCode
 * never return null. A null field is replaced on first read, Name2 with an empty string and
 * Barcode and IranCode with the text "0", and the replacement is stored back in the field. All the
 * int properties are plain and start at 0.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class DibalScaleItemsDATA
    {
        private int _ID;
        private int _Code;
        /// <summary>
        /// Name1 has no guard, unlike Name2, so it can still return null on a new object.
        /// </summary>
        private string _Name1;
        private string _Name2;
        private string _Barcode;
        private string _IranCode;
        private int _Type;
        /// <summary>
        /// Price and AlterPrice are ints, so no fractional amount can be stored; values are kept
        /// exactly as given, negative ones included.
        /// </summary>
        private int _Price;
        private int _ItemCode;
        private int _AlterPrice;
        private int _Sect;
        private int _Grp;
        private int _Vat;
        private int _Logo;
        //-------------------------------------
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        //-------------------------------------
        public int Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        //-------------------------------------
        public string Name1
        {
            get { return _Name1; }
            set { _Name1 = value; }
        }
        //-------------------------------------
        public string Name2
        {
            get
            {
                if (_Name2 == null)
                {
                    _Name2 = "";
                }
                return _Name2;
            }
            set { _Name2 = value; }
        }
        //-------------------------------------
        public string Barcode
        {
            get
            {
                // Barcode falls back to "0" rather than "", so a caller that parses it as a number
                // gets 0 instead of a format error. After the first read the field itself holds
                // "0", and only the setter can put null back.
                if (_Barcode == null)
                {
                    _Barcode = "0";
                }
                return _Barcode;
            }
            set { _Barcode = value; }
        }
        //-------------------------------------
        public string IranCode
        {
            get
            {
                // Follows the same rule as Barcode: a null IranCode reads back as "0", and that
                // value stays in the field from then on.
                if (_IranCode == null)
                {
                    _IranCode = "0";
                }
                return _IranCode;
            }
            set { _IranCode = value; }
        }
        //-------------------------------------
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        //-------------------------------------
        public int Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        //-------------------------------------
        public int ItemCode
        {
            get { return _ItemCode; }
            set { _ItemCode = value; }
        }
        //-------------------------------------
        public int  AlterPrice
        {
            get { return _AlterPrice; }
            set { _AlterPrice = value; }
        }
        //-------------------------------------
        public int  Sect
        {
            get { return _Sect; }
            set { _Sect = value; }
        }
        //-------------------------------------
        public int  Grp
        {
            get { return _Grp; }
            set { _Grp = value; }
        }
        //-------------------------------------
        public int  Vat
        {
            get { return _Vat; }
            set { _Vat = value; }
        }
        //-------------------------------------
        public int  Logo
        {
            get { return _Logo; }
            set { _Logo = value; }
        }

    }
}
