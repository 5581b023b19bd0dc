/*
 * Holds invoice-form settings as a flat set of read-write values with no logic: twenty-three
 * standalone bool flags, and seven pairs of a bool HasDefaultAnbar flag with an int
 * DefaultAnbarId, one pair each for Forosh, Kharid, BarForosh, BarKharid, Zayeat, Masrafi and
 * Fori. Every property reads or writes only its own private backing field. A fresh instance
 * therefore has every flag false and every id 0 until a caller assigns them, and no property
 * checks or changes any other.
 */
namespace Welvevik.MODEL.DATA
{
    public class InvoiceSetting1DATA
    {
        /// <summary>
        /// The first eighteen flags are independent switches: no getter or setter here reads
        /// another flag, so any combination of values can be stored, including ones that seem to
        /// conflict.
        /// </summary>
        private bool _UseBarcodeReader;
        private bool _FewOneAtInvoice;
        private bool _SumTekrariInOwnRow;
        private bool _NegativeSale;
        private bool _DellInvoiceRows;
        private bool _NoRepeatProduct;
        private bool _CommentProductAtInvoice;
        private bool _DontShowSearchProduct;
        private bool _QuestionBeforDel;
        private bool _Entered;
        private bool _SystemBeep;
        private bool _FullSearchProductInInvoice;
        private bool _ShamelActiveInProductSearch;
        private bool _ShowImageOfProductInInvoice;
        private bool _ShowNewProductInInvoice;
        private bool _NoChangeStateOfOuti;
        private bool _GotoLastRowInSpeedInvoice;
        private bool _DeactiveSatriTakhfif;

        /// <summary>
        /// Each Has/Id pair is stored as two unrelated fields. Assigning an id does not set its
        /// flag, and clearing the flag leaves the id in place. For example, after
        /// ForoshDefaultAnbarId = 5 with ForoshHasDefaultAnbar still false, the object holds both
        /// values exactly as set, and the reading code decides which one counts.
        /// </summary>
        private bool _ForoshHasDefaultAnbar;
        /// <summary>
        /// Each DefaultAnbarId starts at 0 on a new instance, and nothing here checks that it is
        /// positive or refers to an existing Anbar.
        /// </summary>
        private int _ForoshDefaultAnbarId;

        private bool _KharidHasDefaultAnbar;
        private int _KharidDefaultAnbarId;

        private bool _BarForoshHasDefaultAnbar;
        private int _BarForoshDefaultAnbarId;

        private bool _BarKharidHasDefaultAnbar;
        private int _BarKharidDefaultAnbarId;

        private bool _ZayeatHasDefaultAnbar;
        private int _ZayeatDefaultAnbarId;

        private bool _MasrafiHasDefaultAnbar;
        private int _MasrafiDefaultAnbarId;

        private bool _ForiHasDefaultAnbar;
        private int _ForiDefaultAnbarId;

        /// <summary>
        /// These five further flags follow the same rule as the first eighteen: false by default
        /// and independent of one another and of the Anbar pairs.
        /// </summary>
        private bool _GetPriceByTotalPrice;
        private bool _SelectUserInInvoice;
        private bool _FewInvoiceOfCustomerInInvoiceForm;
        private bool _NoDiscountAfterSayerGheymatha;
        private bool _NoDiscountAfterChangeCustomerWithSellTypePrice;

        /// <summary>
        /// Properties are declared in a different order from their fields. Each one maps only to
        /// the field of the same name, so the order has no effect.
        /// </summary>
        public bool QuestionBeforDel { get => _QuestionBeforDel; set => _QuestionBeforDel = value; }
        public bool Entered { get => _Entered; set => _Entered = value; }
        public bool UseBarcodeReader { get => _UseBarcodeReader; set => _UseBarcodeReader = value; }
        public bool FewOneAtInvoice { get => _FewOneAtInvoice; set => _FewOneAtInvoice = value; }
        public bool SumTekrariInOwnRow { get => _SumTekrariInOwnRow; set => _SumTekrariInOwnRow = value; }
        public bool NegativeSale { get => _NegativeSale; set => _NegativeSale = value; }
        public bool DellInvoiceRows { get => _DellInvoiceRows; set => _DellInvoiceRows = value; }
        public bool NoRepeatProduct { get => _NoRepeatProduct; set => _NoRepeatProduct = value; }
        public bool CommentProductAtInvoice { get => _CommentProductAtInvoice; set => _CommentProductAtInvoice = value; }
        public bool DontShowSearchProduct { get => _DontShowSearchProduct; set => _DontShowSearchProduct = value; }
        public bool SystemBeep { get => _SystemBeep; set => _SystemBeep = value; }
        public bool FullSearchProductInInvoice { get => _FullSearchProductInInvoice; set => _FullSearchProductInInvoice = value; }
        public bool ShamelActiveInProductSearch { get => _ShamelActiveInProductSearch; set => _ShamelActiveInProductSearch = value; }
        public bool ShowImageOfProductInInvoice { get => _ShowImageOfProductInInvoice; set => _ShowImageOfProductInInvoice = value; }
        public bool ShowNewProductInInvoice { get => _ShowNewProductInInvoice; set => _ShowNewProductInInvoice = value; }
        public bool NoChangeStateOfOuti { get => _NoChangeStateOfOuti; set => _NoChangeStateOfOuti = value; }
        public bool GotoLastRowInSpeedInvoice { get => _GotoLastRowInSpeedInvoice; set => _GotoLastRowInSpeedInvoice = value; }
        public bool DeactiveSatriTakhfif { get => _DeactiveSatriTakhfif; set => _DeactiveSatriTakhfif = value; }


        /// <summary>
        /// Each HasDefaultAnbar property sits next to its DefaultAnbarId property. Both are plain
        /// pass-throughs with no validation, so neither keeps the other in step.
        /// </summary>
        public bool ForoshHasDefaultAnbar { get => _ForoshHasDefaultAnbar; set => _ForoshHasDefaultAnbar = value; }
        public int ForoshDefaultAnbarId { get => _ForoshDefaultAnbarId; set => _ForoshDefaultAnbarId = value; }
        public bool KharidHasDefaultAnbar { get => _KharidHasDefaultAnbar; set => _KharidHasDefaultAnbar = value; }
        public int KharidDefaultAnbarId { get => _KharidDefaultAnbarId; set => _KharidDefaultAnbarId = value; }
        public bool BarForoshHasDefaultAnbar { get => _BarForoshHasDefaultAnbar; set => _BarForoshHasDefaultAnbar = value; }
        public int BarForoshDefaultAnbarId { get => _BarForoshDefaultAnbarId; set => _BarForoshDefaultAnbarId = value; }
        public bool BarKharidHasDefaultAnbar { get => _BarKharidHasDefaultAnbar; set => _BarKharidHasDefaultAnbar = value; }
        public int BarKharidDefaultAnbarId { get => _BarKharidDefaultAnbarId; set => _BarKharidDefaultAnbarId = value; }
        public bool ZayeatHasDefaultAnbar { get => _ZayeatHasDefaultAnbar; set => _ZayeatHasDefaultAnbar = value; }
        public int ZayeatDefaultAnbarId { get => _ZayeatDefaultAnbarId; set => _ZayeatDefaultAnbarId = value; }
        public bool MasrafiHasDefaultAnbar { get => _MasrafiHasDefaultAnbar; set => _MasrafiHasDefaultAnbar = value; }
        public int MasrafiDefaultAnbarId { get => _MasrafiDefaultAnbarId; set => _MasrafiDefaultAnbarId = value; }
        public bool ForiHasDefaultAnbar { get => _ForiHasDefaultAnbar; set => _ForiHasDefaultAnbar = value; }
        public int ForiDefaultAnbarId { get => _ForiDefaultAnbarId; set => _ForiDefaultAnbarId = value; }

        public bool GetPriceByTotalPrice { get => _GetPriceByTotalPrice; set => _GetPriceByTotalPrice = value; }
        public bool SelectUserInInvoice { get => _SelectUserInInvoice; set => _SelectUserInInvoice = value; }
        public bool FewInvoiceOfCustomerInInvoiceForm { get => _FewInvoiceOfCustomerInInvoiceForm; set => _FewInvoiceOfCustomerInInvoiceForm = value; }
        public bool NoDiscountAfterSayerGheymatha { get => _NoDiscountAfterSayerGheymatha; set => _NoDiscountAfterSayerGheymatha = value; }
        public bool NoDiscountAfterChangeCustomerWithSellTypePrice { get => _NoDiscountAfterChangeCustomerWithSellTypePrice; set => _NoDiscountAfterChangeCustomerWithSellTypePrice = value; }

    }

}
