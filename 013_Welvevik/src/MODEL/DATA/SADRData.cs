/*
 * Holds two flat record shapes with no logic. SADR_DetailDATA carries a DetailID, a TotalID with a
 * TotalBarcode, an ItemBarcode, TransNo, PluNo, and decimal Weight, QTY and Uprice. SADR_ItemDATA
 * carries PluNo, PluUnit, an integer UnitPrice, BarFormat and BarFlags numbers, ItemCode,
 * IndexBarcode and PluName. Both classes have PluNo, but neither holds a reference to the other.
 */
namespace Welvevik.MODEL.DATA
{
    public class SADR_DetailDATA
    {
        public int DetailID { get; set; }


        public int TotalID { get; set; }


        public string TotalBarcode { get; set; }


        public string ItemBarcode { get; set; }

        public int TransNo { get; set; }


        public int PluNo { get; set; }


        public decimal Weight { get; set; }


        public decimal QTY { get; set; }


        /// <summary>
        /// Decimal, while SADR_ItemDATA.UnitPrice is an int. Copying this value there needs an
        /// explicit cast, which drops the fraction, so 12.5 becomes 12.
        /// </summary>
        public decimal Uprice { get; set; }


    }

  

    public class SADR_ItemDATA
    {
        int _PluNo;
        int _PluUnit;
        /// <summary>
        /// Int, so whole values only; assigning it to SADR_DetailDATA.Uprice widens it to decimal
        /// without loss.
        /// </summary>
        int _UnitPrice;
        int _BarFormat;
        int _BarFlags;
        string _ItemCode;
        string _IndexBarcode;
        string _PluName;

        public int PluNo
        {
            get
            {
                return _PluNo;
            }

            set
            {
                _PluNo = value;
            }
        }

        public int PluUnit
        {
            get
            {
                return _PluUnit;
            }

            set
            {
                _PluUnit = value;
            }
        }

        public int UnitPrice
        {
            get
            {
                return _UnitPrice;
            }

            set
            {
                _UnitPrice = value;
            }
        }

        public int BarFormat
        {
            get
            {
                return _BarFormat;
            }

            set
            {
                _BarFormat = value;
            }
        }

        public int BarFlags
        {
            get
            {
                return _BarFlags;
            }

            set
            {
                _BarFlags = value;
            }
        }

        public string ItemCode
        {
            get
            {
                return _ItemCode;
            }

            set
            {
                _ItemCode = value;
            }
        }

        public string IndexBarcode
        {
            get
            {
                return _IndexBarcode;
            }

            set
            {
                _IndexBarcode = value;
            }
        }

        public string PluName
        {
            get
            {
                return _PluName;
            }

            set
            {
                _PluName = value;
            }
        }
    }
}
