/*
 * Models one invoice from an Android device: header ids, numbers and dates, payment amounts,
 * totals and taxes, and child lists of items, grid rows and checks. Each related object and list
 * is created empty when first read and then kept, so its getter never returns null. The class
 * computes nothing. Totals, amounts and ids are all set from outside. Each id is stored apart from
 * its matching object, so the two agree only if callers keep them in step.
 */
using Welvevik.MODEL.DapperDATA;
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class AndroidInvoiceDATA
    {
        private Int32 _InvoiceId;
        public Int32 InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        /// <summary>
        /// Typed as List rather than IList, unlike the other collections here, so callers get List
        /// members such as AddRange directly. Like the rest, it is built empty when first read.
        /// </summary>
        private List<InvoiceFItemGrid_DapperDATA> _theInvoiceFItemGridByDapper;
        public List<InvoiceFItemGrid_DapperDATA> TheInvoiceFItemGridByDapper
        {
            get
            {
                if (_theInvoiceFItemGridByDapper == null)
                {
                    _theInvoiceFItemGridByDapper = new List<InvoiceFItemGrid_DapperDATA>();
                }
                return _theInvoiceFItemGridByDapper;
            }
            set { _theInvoiceFItemGridByDapper = value; }
        }

        /// <summary>
        /// Item rows are created when first read. The getter returns the stored list, so items
        /// added through it stay with this invoice.
        /// </summary>
        private IList<AndroidInvoiceItemDATA> _theAndroidInvoiceItem;
        public IList<AndroidInvoiceItemDATA> TheAndroidInvoiceItem
        {
            get
            {
                if (_theAndroidInvoiceItem == null)
                {
                    _theAndroidInvoiceItem = new List<AndroidInvoiceItemDATA>();
                }
                return _theAndroidInvoiceItem;
            }
            set { _theAndroidInvoiceItem = value; }
        }

        private Int32 _VisitorId;
        public Int32 VisitorId
        {
            get { return _VisitorId; }
            set { _VisitorId = value; }
        }

        /// <summary>
        /// AndroidInvoiceId sits next to InvoiceId as a separate integer, and neither is derived
        /// from the other.
        /// </summary>
        private Int32 _AndroidInvoiceId;
        public Int32 AndroidInvoiceId
        {
            get { return _AndroidInvoiceId; }
            set { _AndroidInvoiceId = value; }
        }

        private Int32 _CustomerId;
        public Int32 CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        private CustomerData _theCustomer;
        public CustomerData TheCustomer
        {
            get
            {
                // Assigning null only makes the next read build a new empty CustomerData. That
                // object is not loaded from CustomerId.
                if (_theCustomer == null)
                {
                    _theCustomer = new CustomerData();
                }
                return _theCustomer;
            }
            set { _theCustomer = value; }
        }

        /// <summary>
        /// The same split holds for SanadId with TheSanad, StatusId with TheStatus and UserId with
        /// TheUsers: changing an id does not replace its object.
        /// </summary>
        private Int32 _SanadId;
        public Int32 SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        private SanadDATA _theSanad;
        public SanadDATA TheSanad
        {
            get
            {
                if (_theSanad == null)
                {
                    _theSanad = new SanadDATA();
                }
                return _theSanad;
            }
            set { _theSanad = value; }
        }

        private Int32 _StatusId;
        public Int32 StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }

        private StatusData _theStatus;
        public StatusData TheStatus
        {
            get
            {
                if (_theStatus == null)
                {
                    _theStatus = new StatusData();
                }
                return _theStatus;
            }
            set { _theStatus = value; }
        }


        private Int32 _UserId;
        public Int32 UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private UserDATA _theUsers;
        public UserDATA TheUsers
        {
            get
            {
                if (_theUsers == null)
                {
                    _theUsers = new UserDATA();
                }
                return _theUsers;
            }
            set { _theUsers = value; }
        }

        /// <summary>
        /// A Char that is '\0' until assigned. The class puts no limit on which characters are
        /// allowed.
        /// </summary>
        private Char _InvoiceType;
        public Char InvoiceType
        {
            get { return _InvoiceType; }
            set { _InvoiceType = value; }
        }

        private Int32 _InvoiceNumber;
        public Int32 InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }

        /// <summary>
        /// DateTime is a value type, so this reads DateTime.MinValue when never assigned.
        /// </summary>
        private DateTime _InvoiceDate;
        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }


        /// <summary>
        /// FNaghd, FCart, FCheck and FNesieh are independent decimals that start at 0. Nothing here
        /// checks that they add up to TotalPrice.
        /// </summary>
        private Decimal _FNaghd;
        public Decimal FNaghd
        {
            get { return _FNaghd; }
            set { _FNaghd = value; }
        }

        private Decimal _FCart;
        public Decimal FCart
        {
            get { return _FCart; }
            set { _FCart = value; }
        }

        private Decimal _FCheck;
        public Decimal FCheck
        {
            get { return _FCheck; }
            set { _FCheck = value; }
        }

        /// <summary>
        /// Holds the check rows as CheckDATA. Their prices are not summed into FCheck, so the list
        /// and the amount can differ.
        /// </summary>
        private IList<CheckDATA> _theFCheck;
        public IList<CheckDATA> TheFCheck
        {
            get
            {
                if (_theFCheck == null)
                {
                    _theFCheck = new List<CheckDATA>();
                }
                return _theFCheck;
            }
            set { _theFCheck = value; }
        }


        private Decimal _FNesieh;
        public Decimal FNesieh
        {
            get { return _FNesieh; }
            set { _FNesieh = value; }
        }

        /// <summary>
        /// The four totals are stored as given. For example, setting SubTotalPrice to 100 and
        /// TotalDiscount to 10 leaves TotalPrice at 0 until it is assigned too.
        /// </summary>
        private Decimal _SubTotalPrice;
        public Decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }

        private Decimal _TotalDiscount;
        public Decimal TotalDiscount
        {
            get { return _TotalDiscount; }
            set { _TotalDiscount = value; }
        }

        private Decimal _TotalCharge;
        public Decimal TotalCharge
        {
            get { return _TotalCharge; }
            set { _TotalCharge = value; }
        }

        private Decimal _TotalPrice;
        public Decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        /// <summary>
        /// TotalProduct is a decimal kept apart from the item list, so it is not recalculated when
        /// items change.
        /// </summary>
        private Decimal _TotalProduct;
        public Decimal TotalProduct
        {
            get { return _TotalProduct; }
            set { _TotalProduct = value; }
        }

        private String _description;
        public String Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// TasviehDate always holds some DateTime, DateTime.MinValue when unset. HasTasviehDate is
        /// a separate Boolean, and nothing here sets it when the date changes.
        /// </summary>
        private DateTime _TasviehDate;
        public DateTime TasviehDate
        {
            get { return _TasviehDate; }
            set { _TasviehDate = value; }
        }

        private String _EndComment;
        public String EndComment
        {
            get { return _EndComment; }
            set { _EndComment = value; }
        }

        private String _TimeUser;
        public String TimeUser
        {
            get { return _TimeUser; }
            set { _TimeUser = value; }
        }

        private Boolean _HasTasviehDate;
        public Boolean HasTasviehDate
        {
            get { return _HasTasviehDate; }
            set { _HasTasviehDate = value; }
        }


        /// <summary>
        /// CaschId pairs with TheCasch, a SarfaslDATA built empty when first read. The object is
        /// not loaded from the id.
        /// </summary>
        private Int32 _CaschId;
        public Int32 CaschId
        {
            get { return _CaschId; }
            set { _CaschId = value; }
        }

        private SarfaslDATA _theCasch;
        public SarfaslDATA TheCasch
        {
            get
            {
                if (_theCasch == null)
                {
                    _theCasch = new SarfaslDATA();
                }
                return _theCasch;
            }
            set { _theCasch = value; }
        }

        /// <summary>
        /// The card bank account id and TheBankAccountForCart follow the same split between an id
        /// and an object created when first read.
        /// </summary>
        private Int32 _BankAccountIdForCart;
        public Int32 BankAccountIdForCart
        {
            get { return _BankAccountIdForCart; }
            set { _BankAccountIdForCart = value; }
        }

        private BankAccountsDATA _theBankAccountForCart;
        public BankAccountsDATA TheBankAccountForCart
        {
            get
            {
                if (_theBankAccountForCart == null)
                {
                    _theBankAccountForCart = new BankAccountsDATA();
                }
                return _theBankAccountForCart;
            }
            set { _theBankAccountForCart = value; }
        }

        /// <summary>
        /// SumMaliat and SumAvarez are plain decimals set from outside. They are not summed from
        /// the item rows here.
        /// </summary>
        private Decimal _SumMaliat;
        public Decimal SumMaliat
        {
            get { return _SumMaliat; }
            set { _SumMaliat = value; }
        }

        private Decimal _SumAvarez;
        public Decimal SumAvarez
        {
            get { return _SumAvarez; }
            set { _SumAvarez = value; }
        }

        /// <summary>
        /// TotalRow is an integer set by callers. It is not computed from
        /// TheAndroidInvoiceItem.Count.
        /// </summary>
        private Int32 _TotalRow;
        public Int32 TotalRow
        {
            get { return _TotalRow; }
            set { _TotalRow = value; }
        }

        /// <summary>
        /// NahveyehPardakht is a bare integer, and this class applies no range check to it.
        /// </summary>
        private Int32 _NahveyehPardakht;
        public Int32 NahveyehPardakht
        {
            get { return _NahveyehPardakht; }
            set { _NahveyehPardakht = value; }
        }

        /// <summary>
        /// Keeps the byte array it is given and returns that same reference.
        /// </summary>
        private Byte[] _myTimeStamp;
        public Byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
