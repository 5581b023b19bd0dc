/*
 * Carries per-product values keyed by ProductId: the bools ForceDiscountByValue and
 * Include_MaliatAvarez and the decimals DiscountValue, Maliat, Avarez, VasetehPercent and Vazn,
 * each in a private field behind a pass-through property. No property validates its input or
 * reacts to another. Turning ForceDiscountByValue on does not alter DiscountValue, and
 * Include_MaliatAvarez leaves Maliat and Avarez as they were set. On a new instance both bools
 * read false and every decimal reads 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class ProductInRowInvoiceFDATA
    {
        private int _ProductId;
        private bool _ForceDiscountByValue;
        private decimal _DiscountValue;
        private bool _Include_MaliatAvarez;
        private decimal _Maliat;
        private decimal _Avarez;
        private decimal _VasetehPercent;
        private decimal _Vazn;

        public int ProductId
        {
            get
            {
                return this._ProductId;
            }

            set
            {
                this._ProductId = value;
            }
        }

        public bool ForceDiscountByValue
        {
            get
            {
                return this._ForceDiscountByValue;
            }

            set
            {
                this._ForceDiscountByValue = value;
            }
        }

        public decimal DiscountValue
        {
            get
            {
                return this._DiscountValue;
            }
            set
            {
                this._DiscountValue = value;
            }
        }

        public bool Include_MaliatAvarez
        {
            get
            {
                return this._Include_MaliatAvarez;
            }

            set
            {
                this._Include_MaliatAvarez = value;
            }
        }

        public decimal Maliat
        {
            get
            {
                return this._Maliat;
            }

            set
            {
                this._Maliat = value;
            }
        }

        public decimal Avarez
        {
            get
            {
                return this._Avarez;
            }

            set
            {
                this._Avarez = value;
            }
        }

        /// <summary>
        /// No range check applies: despite the Percent in its name, values such as 150 or -5 are
        /// stored and returned unchanged.
        /// </summary>
        public decimal VasetehPercent
        {
            get
            {
                return this._VasetehPercent;
            }

            set
            {
                this._VasetehPercent = value;
            }
        }

        public decimal Vazn
        {
            get
            {
                return this._Vazn;
            }

            set
            {
                this._Vazn = value;
            }
        }
    }
}
