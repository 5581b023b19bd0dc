/*
 * Holds one row of an item grid: the row id, ids for Product_AnbarId, AnbarId, the product and its
 * units, text for the product groups, codes and name, the decimals Few and FewInUOM, a unit name,
 * Price, TotalPrice and a Description. Each value lives in a private field behind a property. The
 * getter returns the field and the setter stores the value unchanged, so there is no rounding,
 * range check or calculation. Unset members keep the language defaults of 0 for numbers and null
 * for strings. Display attributes give every property except the row id a label that
 * DataAnnotations-aware UI can show instead of the property name.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class Invoice_TolidItemGrid_DapperDATA
    {
        /// <summary>
        /// Declared long, unlike the int ids that follow, so it accepts values above int.MaxValue
        /// (2,147,483,647).
        /// </summary>
        private long _Invoice_TolidItemId;
        private int _Product_AnbarId;
        private int _AnbarId;
        private int _ProductId;
        private int _BaseUOMId;
        private int _UOMId;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductFanniCode;
        private string _ProductName;
        /// <summary>
        /// Few and FewInUOM are independent: assigning 12 to Few leaves FewInUOM at its previous
        /// value. Any ratio between them exists only in the code that fills the object.
        /// </summary>
        private decimal _Few;
        private decimal _FewInUOM;
        private string _BaseUOMName;
        private decimal _Price;
        private decimal _TotalPrice;
        private string _Description;

        public long Invoice_TolidItemId
        {
            get
            {
                return this._Invoice_TolidItemId;
            }

            set
            {
                this._Invoice_TolidItemId = value;
            }
        }

        /// <summary>
        /// Holds an int yet carries the same Display label as ProductName, so wherever labels are
        /// read these two members show one caption.
        /// </summary>
        [Display(Name = "نام کالا")]
        public int Product_AnbarId
        {
            get
            {
                return this._Product_AnbarId;
            }

            set
            {
                this._Product_AnbarId = value;
            }
        }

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

        /// <summary>
        /// TotalPrice is stored, not derived: on a new instance, setting Price to 10 and Few to 3
        /// still leaves TotalPrice at 0 until it is assigned. Callers that change either value must
        /// set TotalPrice as well.
        /// </summary>
        [Display(Name = "جمع خالص")]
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
        /// Accepts null and empty strings alike; a row that never sets it returns null, so readers
        /// need a null check before calling string methods on it.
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
