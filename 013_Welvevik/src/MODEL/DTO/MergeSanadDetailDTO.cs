/*
 * Keeps one MergeSanad detail row: the same MergeSanad_Number and MergeSanad_Date pair that
 * MergeSanadDTO carries, plus a Col_Code, a Sharh and decimal Bed and Bes amounts, all plain
 * stored values.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class MergeSanadDetailDTO
    {
        private int _MergeSanad_Number;

        public int MergeSanad_Number
        {
            get { return _MergeSanad_Number; }
            set
            {
                _MergeSanad_Number = value;
            }
        }

        private DateTime _MergeSanad_Date;

        public DateTime MergeSanad_Date
        {
            get { return _MergeSanad_Date; }
            set
            {
                _MergeSanad_Date = value;
            }
        }

        private string _Col_Code;

        public string Col_Code
        {
            get { return _Col_Code; }
            set
            {
                _Col_Code = value;
            }
        }

        private string _Sharh;

        public string Sharh
        {
            get { return _Sharh; }
            set
            {
                _Sharh = value;
            }
        }

        /// <summary>
        /// Bed and Bes are independent decimals: nothing forces one of them to be zero or checks
        /// their sign, so a row with Bed 300 and Bes 300 is stored as given.
        /// </summary>
        private decimal _Bed;

        public decimal Bed
        {
            get { return _Bed; }
            set
            {
                _Bed = value;
            }
        }

        private decimal _Bes;

        public decimal Bes
        {
            get { return _Bes; }
            set
            {
                _Bes = value;
            }
        }

    }
}
