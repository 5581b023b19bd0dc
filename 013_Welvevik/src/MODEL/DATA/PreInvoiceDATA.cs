/*
 * Carries one pre-invoice record: plain key and amount properties, reference properties for
 * related records, and several item lists. Each reference or list property creates a blank
 * instance on first read when its backing field is null, and keeps that instance for later reads,
 * so callers can chain into it without null checks. Id fields and their matching objects are
 * stored separately, and this class does not keep them in step. Totals are held exactly as set;
 * nothing here derives them from the item lists.
 */
using Welvevik.MODEL.DapperDATA;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class PreInvoiceDATA
    {
        private int _PreInvoiceId;
        private int _CustomerId;
        /// <summary>
        /// Filled on demand by theCustomer, so a blank CustomerData from that getter only means the
        /// field was null when read; check CustomerId rather than comparing with null.
        /// </summary>
        private CustomerData _theCustomer;
        private int _SanadId;
        private SanadDATA _theSanad;
        private int _StatusId;
        private StatusData _theStatus;
        private int _UserId;
        private UserDATA _theUser;
        /// <summary>
        /// A char defaults to '\0' until set, and the class places no limit on which characters are
        /// stored.
        /// </summary>
        private char _PreInvoiceType;
        private int _PreInvoiceNumber;
        private DateTime _PreInvoiceDate;
        /// <summary>
        /// The three grid lists and _thePreInvoiceItem are separate collections, so adding to one
        /// leaves the others unchanged.
        /// </summary>
        private List<InvoicePItemGrid_DapperDATA> _theInvoicePItemGridByDapper;
        private List<InvoiceAItemGrid_DapperDATA> _theInvoiceAItemGridByDapper;
        private List<InvoiceBItemGrid_DapperDATA> _theInvoiceBItemGridByDapper;
        private IList<PreInvoiceItemDATA> _thePreInvoiceItem;
        private decimal _SubTotalPrice;
        private decimal _TotalDiscount;
        private decimal _TotalCharge;
        private decimal _TotalPrice;
        private decimal _TotalProduct;
        private string _Description;
        private string _TimeUser;
        private int _VasetehId;
        private decimal _VasetehPorsant;
        private CustomerData _thePreInvoiceVaseteh;
        /// <summary>
        /// Kept exactly as assigned and, unlike the reference fields, never lazily created, so
        /// MyTimeStamp can read as null.
        /// </summary>
        private byte[] _myTimeStamp;
        private decimal _TotalVazn;
        private decimal _SumMaliat;
        private decimal _SumAvarez;
        private decimal _CustomerDiscount;
        private decimal _DiscountHajmiPercent;
        private decimal _DiscountHajmi;
        private decimal _DiscountNaghdi;
        private decimal _CustomerDiscountPercent;
        private List<PreInvoiceAdjustmentDATA> _thePreInvoiceAdjustment;

        public int PreInvoiceId { get => _PreInvoiceId; set => _PreInvoiceId = value; }
        public int CustomerId { get => _CustomerId; set => _CustomerId = value; }
        /// <summary>
        /// Reading this on a fresh instance stores a new CustomerData, and a later set of
        /// CustomerId alone leaves that object blank; keeping the id and the object in step is up
        /// to the caller. Setting null clears the field, and the next read creates another blank
        /// instance.
        /// </summary>
        public CustomerData theCustomer { get => _theCustomer == null ? _theCustomer = new CustomerData() : _theCustomer; set => _theCustomer = value; }
        public int SanadId { get => _SanadId; set => _SanadId = value; }
        public SanadDATA theSanad { get => _theSanad == null ? _theSanad = new SanadDATA() : _theSanad; set => _theSanad = value; }
        public int StatusId { get => _StatusId; set => _StatusId = value; }
        public StatusData theStatus { get => _theStatus == null ? _theStatus = new StatusData() : _theStatus; set => _theStatus = value; }
        public int UserId { get => _UserId; set => _UserId = value; }
        public UserDATA theUser { get => _theUser == null ? _theUser = new UserDATA() : _theUser; set => _theUser = value; }
        public char PreInvoiceType { get => _PreInvoiceType; set => _PreInvoiceType = value; }
        public int PreInvoiceNumber { get => _PreInvoiceNumber; set => _PreInvoiceNumber = value; }
        public DateTime PreInvoiceDate { get => _PreInvoiceDate; set => _PreInvoiceDate = value; }
        /// <summary>
        /// Declared as IList but filled with a List on first read; an assigned IList of another
        /// kind, such as an array, is kept as is and may reject Add.
        /// </summary>
        public IList<PreInvoiceItemDATA> ThePreInvoiceItem { get => _thePreInvoiceItem == null ? _thePreInvoiceItem = new List<PreInvoiceItemDATA>() : _thePreInvoiceItem; set => _thePreInvoiceItem = value; }
        public decimal SubTotalPrice { get => _SubTotalPrice; set => _SubTotalPrice = value; }
        public decimal TotalDiscount { get => _TotalDiscount; set => _TotalDiscount = value; }
        public decimal TotalCharge { get => _TotalCharge; set => _TotalCharge = value; }
        public decimal TotalPrice { get => _TotalPrice; set => _TotalPrice = value; }
        public decimal TotalProduct { get => _TotalProduct; set => _TotalProduct = value; }
        public string Description { get => _Description; set => _Description = value; }
        public string TimeUser { get => _TimeUser; set => _TimeUser = value; }
        public int VasetehId { get => _VasetehId; set => _VasetehId = value; }
        public decimal VasetehPorsant { get => _VasetehPorsant; set => _VasetehPorsant = value; }
        /// <summary>
        /// Uses the same CustomerData type as theCustomer but its own field, so the two share an
        /// instance only if the same object is assigned to both.
        /// </summary>
        public CustomerData ThePreInvoiceVaseteh { get => _thePreInvoiceVaseteh == null ? _thePreInvoiceVaseteh = new CustomerData() : _thePreInvoiceVaseteh; set => _thePreInvoiceVaseteh = value; }
        public byte[] MyTimeStamp { get => _myTimeStamp; set => _myTimeStamp = value; }
        public decimal TotalVazn { get => _TotalVazn; set => _TotalVazn = value; }
        public decimal SumMaliat { get => _SumMaliat; set => _SumMaliat = value; }
        public decimal SumAvarez { get => _SumAvarez; set => _SumAvarez = value; }
        public decimal CustomerDiscount { get => _CustomerDiscount; set => _CustomerDiscount = value; }
        public decimal DiscountHajmiPercent { get => _DiscountHajmiPercent; set => _DiscountHajmiPercent = value; }
        public decimal DiscountHajmi { get => _DiscountHajmi; set => _DiscountHajmi = value; }
        public decimal DiscountNaghdi { get => _DiscountNaghdi; set => _DiscountNaghdi = value; }
        public decimal CustomerDiscountPercent { get => _CustomerDiscountPercent; set => _CustomerDiscountPercent = value; }
        public List<InvoicePItemGrid_DapperDATA> TheInvoicePItemGridByDapper { get => _theInvoicePItemGridByDapper == null ? _theInvoicePItemGridByDapper = new List<InvoicePItemGrid_DapperDATA>() : _theInvoicePItemGridByDapper; set => _theInvoicePItemGridByDapper = value; }
        public List<InvoiceAItemGrid_DapperDATA> TheInvoiceAItemGridByDapper { get => _theInvoiceAItemGridByDapper == null ? _theInvoiceAItemGridByDapper = new List<InvoiceAItemGrid_DapperDATA>() : _theInvoiceAItemGridByDapper; set => _theInvoiceAItemGridByDapper = value; }
        public List<InvoiceBItemGrid_DapperDATA> TheInvoiceBItemGridByDapper { get => _theInvoiceBItemGridByDapper == null ? _theInvoiceBItemGridByDapper = new List<InvoiceBItemGrid_DapperDATA>() : _theInvoiceBItemGridByDapper; set => _theInvoiceBItemGridByDapper = value; }
        public List<PreInvoiceAdjustmentDATA> ThePreInvoiceAdjustment { get => _thePreInvoiceAdjustment == null ? _thePreInvoiceAdjustment = new List<PreInvoiceAdjustmentDATA>() : _thePreInvoiceAdjustment; set => _thePreInvoiceAdjustment = value; }
        /// <summary>
        /// An auto-property with no lazy or backing-field logic: it starts at 0 and holds whatever
        /// is set.
        /// </summary>
        public decimal SumTakhfifSatri { get; set; }
    }
}
