/*
 * Row model for a grid of formula items. It holds identifiers for the item, product-in-warehouse,
 * warehouse, product and units, plus group, code and name text, two quantities and a description.
 * Every property reads and writes its own backing field, with no validation and no change
 * notification. Display attributes supply the column or editor captions used by components that
 * read DataAnnotations.
 */
namespace Welvevik.MODEL.DapperDATA
{
    public class TolidFormulaItemGrid_DapperDATA
    {
        /// <summary>
        /// Held as a long, unlike the int identifiers that follow.
        /// </summary>
        private long _TolidFormulaItemId;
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
        /// Few and FewInUOM are stored independently; nothing in this class converts one into the
        /// other or keeps them consistent.
        /// </summary>
        private decimal _Few;
        private decimal _FewInUOM;
        private string _BaseUOMName;
        private string _Description;
        /// <summary>
        /// Has no Display attribute, so components reading DataAnnotations fall back to the
        /// property name.
        /// </summary>
        public long TolidFormulaItemId
        {
            get => _TolidFormulaItemId;
            set { _TolidFormulaItemId = value; }
        }
        /// <summary>
        /// The same caption is used on ProductName, so two columns can show the same heading.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "نام کالا")]
        public int Product_AnbarId
        {
            get => _Product_AnbarId;
            set { _Product_AnbarId = value; }
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "نام انبار")]
        public int AnbarId
        {
            get => _AnbarId;
            set { _AnbarId = value; }
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "شماره ثابت کالا")]
        public int ProductId
        {
            get => _ProductId;
            set { _ProductId = value; }
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "شماره ثابت واحد سنجش")]
        public int BaseUOMId
        {
            get => _BaseUOMId;
            set { _BaseUOMId = value; }
        }
        /// <summary>
        /// UOMId and BaseUOMId are separate values; BaseUOMName describes only the base unit, and
        /// there is no name property for UOMId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "نام واحد")]
        public int UOMId
        {
            get => _UOMId;
            set { _UOMId = value; }
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName
        {
            get => _ProductMainGroupName;
            set { _ProductMainGroupName = value; }
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName
        {
            get => _ProductSubGroupName;
            set { _ProductSubGroupName = value; }
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "کد کالا")]
        public string ProductCode
        {
            get => _ProductCode;
            set { _ProductCode = value; }
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "کد فنی کالا")]
        public string ProductFanniCode
        {
            get => _ProductFanniCode;
            set { _ProductFanniCode = value; }
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "نام کالا")]
        public string ProductName
        {
            get => _ProductName;
            set { _ProductName = value; }
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "تعداد")]
        public decimal Few
        {
            get => _Few;
            set { _Few = value; }
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "تعداد در واحد")]
        public decimal FewInUOM
        {
            get => _FewInUOM;
            set { _FewInUOM = value; }
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "نام واحد سنجش")]
        public string BaseUOMName
        {
            get => _BaseUOMName;
            set { _BaseUOMName = value; }
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "توضیحات")]
        public string Description
        {
            get => _Description;
            set { _Description = value; }
        }
    }
}
