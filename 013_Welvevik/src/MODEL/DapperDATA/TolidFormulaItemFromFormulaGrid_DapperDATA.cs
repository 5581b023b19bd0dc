/*
 * Holds one row of a grid of TolidFormula items: the item id, the AnbarId, product and unit ids,
 * text for the product groups, codes and name, the decimals Few, NewFew and FewInUOM, a unit name,
 * Price, TotalPrice and a Description. Each property passes straight through to its private field
 * with no checks, rounding or calculation. Unset values keep the language defaults of 0 for
 * numbers and null for strings. Display attributes label every property except the item id, so
 * DataAnnotations-aware UI can show those labels as column captions.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class TolidFormulaItemFromFormulaGrid_DapperDATA
    {
        /// <summary>
        /// Declared long, like the invoice item grid's id, so values above int.MaxValue
        /// (2,147,483,647) fit.
        /// </summary>
        private long _TolidFormulaItemId;
        private int _AnbarId;
        private int _ProductId;
        private int _BaseUOMId;
        private int _UOMId;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductFanniCode;
        private string _ProductName;
        private decimal _Few;
        /// <summary>
        /// NewFew is stored apart from Few. With Few set to 5 and NewFew to 3, the two simply read
        /// back 5 and 3, and neither is derived from or limited by the other.
        /// </summary>
        private decimal _NewFew;
        private decimal _FewInUOM;
        private string _BaseUOMName;
        /// <summary>
        /// Price and TotalPrice are separate stored decimals. On a fresh object, setting Price to
        /// 10 and Few to 4 leaves TotalPrice at 0 until it is assigned.
        /// </summary>
        private decimal _Price;
        private decimal _TotalPrice;
        private string _Description;

        public long TolidFormulaItemId
        {
            get
            {
                return this._TolidFormulaItemId;
            }

            set
            {
                this._TolidFormulaItemId = value;
            }
        }

        /// <summary>
        /// AnbarId is the only Anbar link on this row, since this type has no Product_AnbarId
        /// member, unlike the invoice and order item grids.
        /// </summary>
        [Display(Name = "نام انبار")]
        public int AnbarId
        {
            get
            {
                return this._AnbarId;
            }

            set
            {
                this._AnbarId = value;
            }
        }

        [Display(Name = "شماره ثابت کالا")]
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

        [Display(Name = "شماره ثابت واحد سنجش")]
        public int BaseUOMId
        {
            get
            {
                return this._BaseUOMId;
            }

            set
            {
                this._BaseUOMId = value;
            }
        }

        [Display(Name = "نام واحد")]
        public int UOMId
        {
            get
            {
                return this._UOMId;
            }

            set
            {
                this._UOMId = value;
            }
        }

        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName
        {
            get
            {
                return this._ProductMainGroupName;
            }

            set
            {
                this._ProductMainGroupName = value;
            }
        }

        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName
        {
            get
            {
                return this._ProductSubGroupName;
            }

            set
            {
                this._ProductSubGroupName = value;
            }
        }

        [Display(Name = "کد کالا")]
        public string ProductCode
        {
            get
            {
                return this._ProductCode;
            }

            set
            {
                this._ProductCode = value;
            }
        }

        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode
        {
            get
            {
                return this._ProductFanniCode;
            }

            set
            {
                this._ProductFanniCode = value;
            }
        }

        [Display(Name = "نام کالا")]
        public string ProductName
        {
            get
            {
                return this._ProductName;
            }

            set
            {
                this._ProductName = value;
            }
        }

        [Display(Name = "تعداد")]
        public decimal Few
        {
            get
            {
                return this._Few;
            }

            set
            {
                this._Few = value;
            }
        }

        [Display(Name = "تعداد مصرفی")]
        public decimal NewFew
        {
            get
            {
                return this._NewFew;
            }

            set
            {
                this._NewFew = value;
            }
        }

        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM
        {
            get
            {
                return this._FewInUOM;
            }

            set
            {
                this._FewInUOM = value;
            }
        }

        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName
        {
            get
            {
                return this._BaseUOMName;
            }

            set
            {
                this._BaseUOMName = value;
            }
        }

        [Display(Name = "قیمت")]
        public decimal Price
        {
            get
            {
                return this._Price;
            }

            set
            {
                this._Price = value;
            }
        }

        [Display(Name = "جمع")]
        public decimal TotalPrice
        {
            get
            {
                return this._TotalPrice;
            }

            set
            {
                this._TotalPrice = value;
            }
        }

        /// <summary>
        /// A null Description stays null; the setter does not substitute an empty string, so
        /// readers must handle null.
        /// </summary>
        [Display(Name = "توضیحات")]
        public string Description
        {
            get
            {
                return this._Description;
            }

            set
            {
                this._Description = value;
            }
        }
    }
}
