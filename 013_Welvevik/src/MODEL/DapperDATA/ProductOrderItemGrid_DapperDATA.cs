/*
 * Holds one row of an order item grid: ids for the row, Product_AnbarId, AnbarId, the product and
 * its units, text for the product groups, codes and name, the decimals Few and FewInUOM, and a
 * unit name. It also has monetary columns declared in the order Price, SubTotalPrice,
 * DiscountPercent, DiscountValue, TotalBeforMaliatAvarez, Maliat, Avarez and TotalPrice, followed
 * by a Description. Each property only reads or writes its private field, so the object neither
 * computes nor checks any amount. Any arithmetic linking the monetary columns is done by whatever
 * code fills the object, and changing one column leaves the others as they were. Display
 * attributes label every property except the row id.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class ProductOrderItemGrid_DapperDATA
    {
        /// <summary>
        /// Declared int, so this id is limited to int.MaxValue (2,147,483,647), whereas the invoice
        /// item grid row in this namespace uses a long id.
        /// </summary>
        private int _ProductOrderItemId;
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
        /// Few and FewInUOM are independent stored decimals; assigning one never updates the other.
        /// </summary>
        private decimal _Few;
        private decimal _FewInUOM;
        private string _BaseUOMName;
        private decimal _Price;
        private decimal _SubTotalPrice;
        /// <summary>
        /// DiscountPercent and DiscountValue are not kept in step. Setting DiscountPercent to 10 on
        /// a row whose SubTotalPrice is 500 leaves DiscountValue at whatever it already held, which
        /// is 0 on a new instance.
        /// </summary>
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        /// <summary>
        /// Only stored, never derived from SubTotalPrice or DiscountValue, so code that changes
        /// either of those has to reassign this column too.
        /// </summary>
        private decimal _TotalBeforMaliatAvarez;
        /// <summary>
        /// Maliat and Avarez hold amounts exactly as assigned; the class keeps no rate for them and
        /// applies no rounding.
        /// </summary>
        private decimal _Maliat;
        private decimal _Avarez;
        private decimal _TotalPrice;
        private string _Description;

        public int ProductOrderItemId
        {
            get
            {
                return this._ProductOrderItemId;
            }

            set
            {
                this._ProductOrderItemId = value;
            }
        }

        /// <summary>
        /// Holds an int yet shares its Display label with ProductName, so the two members show the
        /// same caption wherever labels are read.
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

        [Display(Name = "جمع ناخالص")]
        public decimal SubTotalPrice
        {
            get
            {
                return this._SubTotalPrice;
            }
            set
            {
                this._SubTotalPrice = value;
            }
        }

        [Display(Name = "درصد تخفیف")]
        public decimal DiscountPercent
        {
            get
            {
                return this._DiscountPercent;
            }
            set
            {
                this._DiscountPercent = value;
            }
        }

        [Display(Name = "مبلغ تخفیف")]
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

        [Display(Name = "جمع قبل از مالیات عوارض")]
        public decimal TotalBeforMaliatAvarez
        {
            get
            {
                return this._TotalBeforMaliatAvarez;
            }
            set
            {
                this._TotalBeforMaliatAvarez = value;
            }
        }

        [Display(Name = "مالیات")]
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

        [Display(Name = "عوارض")]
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
        /// Gets no value from the columns above it: with Price 100, Few 2 and Maliat 9 set on a new
        /// object, TotalPrice still reads 0.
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
        /// Null until set, since string fields start as null; the setter stores null and empty
        /// strings alike.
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
