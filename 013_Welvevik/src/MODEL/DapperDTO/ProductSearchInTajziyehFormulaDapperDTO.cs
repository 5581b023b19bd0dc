/*
 * Holds one row of the product search read by FindProductSearchInTajziyehFormulaDTOByDapper, which
 * Dapper fills by matching result column names to these property names. Each property wraps a
 * private backing field and carries a Display attribute whose Name is its caption for code that
 * reads DataAnnotations.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class ProductSearchInTajziyehFormulaDapperDTO
    {

        /// <summary>
        /// Id of the Product_Anbar row, which ties one product to one warehouse.
        /// </summary>
        private int _Product_AnbarId; 
        private int _AnbarId; 
        private int _ProductId;
        private string _AnbarName;  
        private string _ProductMainGroupName; 
        private string _ProductSubGroupName; 
        private string _ProductCode;  
        /// <summary>
        /// Arrives as '' rather than null when the product has no technical code, because every
        /// query branch wraps it in ISNULL.
        /// </summary>
        private string _ProductFanniCode; 
        private string _ProductName; 
        /// <summary>
        /// Prices are non-nullable decimals; the main query branches wrap them in ISNULL so a
        /// missing price arrives as 0.
        /// </summary>
        private decimal _PurchasePrice; 
        private decimal _SalePrice; 
        /// <summary>
        /// Holds Product_Anbar.Exist as a decimal, so fractional stock quantities are kept.
        /// </summary>
        private decimal _Exist;


        [Display(Name="شماره ثابت ردیف")]
        public int Product_AnbarId { get => _Product_AnbarId; set => _Product_AnbarId = value; }

        [Display(Name="شماره ثابت انبار")]
        public int AnbarId { get => _AnbarId; set => _AnbarId = value; }

        [Display(Name="شماره ثابت کالا")]
        public int ProductId { get => _ProductId; set => _ProductId = value; }

        [Display(Name="نام انبار")]
        public string AnbarName { get => _AnbarName; set => _AnbarName = value; }

        [Display(Name="گروه اصلی")]
        public string ProductMainGroupName { get => _ProductMainGroupName; set => _ProductMainGroupName = value; }

        [Display(Name="گروه فرعی")]
        public string ProductSubGroupName { get => _ProductSubGroupName; set => _ProductSubGroupName = value; }

        [Display(Name="کد کالا")]
        public string ProductCode { get => _ProductCode; set => _ProductCode = value; }

        [Display(Name="کد فنی کالا")]
        public string ProductFanniCode { get => _ProductFanniCode; set => _ProductFanniCode = value; }

        [Display(Name="نام کالا")]
        public string ProductName { get => _ProductName; set => _ProductName = value; }

        [Display(Name="قیمت خرید")]
        public decimal PurchasePrice { get => _PurchasePrice; set => _PurchasePrice = value; }

        [Display(Name="قیمت فروش")]
        public decimal SalePrice { get => _SalePrice; set => _SalePrice = value; }

        [Display(Name="موجودی")]
        public decimal Exist { get => _Exist; set => _Exist = value; }
    }
}
